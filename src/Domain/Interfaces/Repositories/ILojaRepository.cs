using System;
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Repositories
{
    /// <summary>
    /// Loja repository that adds a delete check and a Create returning the new Guid key.
    /// </summary>
    public interface ILojaRepository : IBaseRepository<Loja>
    {
        bool ValidateDelete(Loja Entity);

        new Guid Create(Loja Entity);
    }
}
