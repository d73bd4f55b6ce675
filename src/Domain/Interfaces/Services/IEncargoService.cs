using CORE.Domain.Entities;
using System;

namespace CORE.Domain.Interfaces.Services
{
    /// <summary>
    /// Encargo service whose Create returns the new Guid key instead of an int.
    /// </summary>
    public interface IEncargoService : IBaseService<Encargo>
    {
        new Guid Create(Encargo Entity);
    }
}
