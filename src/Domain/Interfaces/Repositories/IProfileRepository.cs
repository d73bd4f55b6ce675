using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Repositories
{
    /// <summary>
    /// Profile repository that adds a check returning whether a profile may be deleted.
    /// </summary>
    public interface IProfileRepository : IBaseRepository<Profile>
    {
        bool ValidateDelete(Profile Entity);
    }
}
