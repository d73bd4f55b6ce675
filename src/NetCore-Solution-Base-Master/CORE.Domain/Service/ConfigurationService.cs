/*
 * Thin service over IConfigurationRepository that returns the stored ConfigurationSystem or hands
 * an edited one back unchanged, with no audit stamping or validation in between.
 */
using CORE.Domain.Entities;
using CORE.Domain.Entity.Validation;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Interfaces.Repositories;

namespace CORE.Domain.Service
{
    public class ConfigurationService : IConfigurationService
    {
        #region Atributos

        private readonly IConfigurationRepository _configurationRepository;

        #endregion

        #region Construtores

        public ConfigurationService(IConfigurationRepository configurationRepository)
        {
            this._configurationRepository = configurationRepository;
        }

        #endregion

        #region Métodos Interface

        /// <summary>
        /// Both members are explicit interface implementations, so they are callable only through
        /// an IConfigurationService reference.
        /// </summary>
        ConfigurationSystem IConfigurationService.GetConfiguration()
        {
            return _configurationRepository.GetConfiguration();
        }

        void IConfigurationService.Edit(ConfigurationSystem configuration)
        {
            _configurationRepository.Edit(configuration);
        }

        #endregion
    }
}
