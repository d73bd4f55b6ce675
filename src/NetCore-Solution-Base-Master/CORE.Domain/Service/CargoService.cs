/*
 * Domain service for Cargo that forwards reads to ICargoRepository and wraps writes with the
 * entity hooks. Create and Edit first stamp the audit fields, then pass the repository's
 * ValidateCreate or ValidateEdit result to the entity's matching validator, and persist only after
 * that returns. Delete reloads the record by Guid and removes it only when no blocker is reported
 * and the loaded key equals the requested id.
 */
using CORE.Domain.Entities;
using CORE.Domain.Entity.Validation;
using System;
using System.Collections.Generic;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Interfaces.Repositories;
using System.ServiceModel;

namespace CORE.Domain.Service
{
    public class CargoService : ICargoService
    {
        private readonly ICargoRepository _CargoRepository;

        public CargoService(ICargoRepository CargoRepository)
        {
            this._CargoRepository = CargoRepository;
        }

        #region IBaseService Methods
        public Cargo GetById(Guid id)
        {
            return _CargoRepository.GetById(id);
        }

        public List<Cargo> Get()
        {
            return _CargoRepository.Get();
        }

        public List<Cargo> Get(Cargo Cargo)
        {
            return _CargoRepository.Get(Cargo);
        }

        public void Edit(Cargo Cargo)
        {
            Cargo.SetValueDefaultToUpdate();
            // Stamping comes first, so both checks already see the new DateModified.
            Cargo.ValidateEdit(this._CargoRepository.ValidateEdit(Cargo));

            this._CargoRepository.Edit(Cargo);
        }

        public void Delete(Guid Id)
        {
            var cargo = this._CargoRepository.GetById(Id);

            // A true result aborts with a FaultException whose message says an employee is still
            // linked to the cargo.
            if (this._CargoRepository.ValidateDelete(cargo))
                throw new FaultException("Não é possível excluir este cargo pois existe funcionário vinculado a ele!");

            if (cargo != null && cargo.IdCargo == Id)
                this._CargoRepository.Delete(cargo);
            else
                throw new Exception("Pendente");
        }

        public Guid Create(Cargo Cargo)
        {
            Cargo.SetValueDefaultToInsert();
            Cargo.ValidateCreate(this._CargoRepository.ValidateCreate(Cargo));

            return this._CargoRepository.Create(Cargo);

        }
        #endregion

        #region Métodos da Interface

        public Cargo GetById(int Id)
        {
            throw new NotImplementedException();
        }

        public void Delete(int Id)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Explicit implementation of the interface's int-returning Create, reachable only through
        /// an IBaseService&lt;Cargo&gt; reference; callers of the class itself get the Guid
        /// version.
        /// </summary>
        int IBaseService<Cargo>.Create(Cargo Entity)
        {
            throw new NotImplementedException();
        }
        #endregion

    }
}
