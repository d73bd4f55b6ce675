using CORE.Domain.Entities;
using System;

namespace CORE.Domain.Interfaces.Repositories
{
    /// <summary>
    /// Dependente repository whose Create returns the new Guid key instead of an int.
    /// </summary>
    public interface IDependenteRepository : IBaseRepository<Dependente>
    {
        new Guid Create(Dependente Entity);
    }
}
