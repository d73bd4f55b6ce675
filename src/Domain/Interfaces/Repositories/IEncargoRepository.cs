using CORE.Domain.Entities;
using System;

namespace CORE.Domain.Interfaces.Repositories
{
    /// <summary>
    /// Encargo repository whose Create returns the new Guid key instead of an int.
    /// </summary>
    public interface IEncargoRepository : IBaseRepository<Encargo>
    {
        new Guid Create(Encargo Entity);
    }
}
