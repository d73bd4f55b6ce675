using CORE.Domain.Entities;
using System;

namespace CORE.Domain.Interfaces.Services
{
    /// <summary>
    /// Dependente service whose Create returns the new Guid key instead of an int.
    /// </summary>
    public interface IDependenteService : IBaseService<Dependente>
    {
        new Guid Create(Dependente Entity);
    }
}
