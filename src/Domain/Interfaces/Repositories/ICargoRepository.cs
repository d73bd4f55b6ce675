/*
 * Declares the generic repository contract for reading, saving, deleting and duplicate lookup. It
 * also declares a Cargo repository that adds a delete check.
 */
using CORE.Domain.Entities;
using System;
using System.Collections.Generic;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IBaseRepository<T> where T : class
    {
        T GetById(int Id);

        T GetById(Guid Id);

        List<T> Get();

        List<T> Get(T Entity);

        int Create(T Entity);

        void Edit(T Entity);

        void Delete(T Entity);

        T ValidateCreate(T Entity);

        T ValidateEdit(T Entity);
    }

    public interface ICargoRepository : IBaseRepository<Cargo>
    {
        bool ValidateDelete(Cargo Cargo);

        /// <summary>
        /// Hides the inherited int Create because Cargo keys are Guids.
        /// </summary>
        new Guid Create(Cargo Entity);
    }
}
