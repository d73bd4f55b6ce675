/*
 * Declares the generic service contract, whose deletes take a key rather than an entity, and a
 * Cargo service whose Create returns a Guid.
 */
using CORE.Domain.Entities;
using System;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Services
{
    public interface IBaseService<T> where T : class
    {
        T GetById(int Id);
        T GetById(Guid Id);
        List<T> Get();
        List<T> Get(T Entity);
        int Create(T Entity);
        void Edit(T Entity);
        void Delete(int Id);
        void Delete(Guid Id);
    }

    public interface ICargoService : IBaseService<Cargo>
    {
        new Guid Create(Cargo Cargo);
    }
}
