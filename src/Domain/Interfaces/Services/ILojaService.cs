/*
 * Loja service whose Create returns the new Guid key instead of an int.
 */
using System;
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Services
{
    public interface ILojaService : IBaseService<Loja>
    {
        new Guid Create(Loja Entity);
    }
}
