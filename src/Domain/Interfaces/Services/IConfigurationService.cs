using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Services
{
    /// <summary>
    /// Declares how the system configuration is read and saved back.
    /// </summary>
    public interface IConfigurationService
    {
        ConfigurationSystem GetConfiguration();

        void Edit(ConfigurationSystem configuration);
    }
}
