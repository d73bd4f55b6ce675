/*
 * Domain service for Encargo records keyed by Guid, forwarding reads to IEncargoRepository. Writes
 * only stamp audit fields before persisting, with no validation step, and Delete removes a record
 * only when the reload returns an entity whose IdEncargo matches the requested id.
 */
using CORE.Domain.Entities;
using CORE.Domain.Entity.Validation;
using System;
using System.Collections.Generic;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Interfaces.Repositories;

namespace CORE.Domain.Service
{
    public class EncargoService : IEncargoService
    {
        private readonly IEncargoRepository _EncargoRepository;

        public EncargoService(IEncargoRepository EncargoRepository)
        {
            this._EncargoRepository = EncargoRepository;
        }

        #region IBaseService Methods
        public Encargo GetById(Guid id)
        {
            return _EncargoRepository.GetById(id);
        }

        public List<Encargo> Get()
        {
            return _EncargoRepository.Get();
        }

        public List<Encargo> Get(Encargo Encargo)
        {
            return _EncargoRepository.Get(Encargo);
        }

        public void Edit(Encargo Encargo)
        {
            // Sets DateModified only; the caller's other audit values pass through as given.
            Encargo.SetValueDefaultToUpdate();
            this._EncargoRepository.Edit(Encargo);
        }

        public void Delete(Guid Id)
        {
            var Encargo = this._EncargoRepository.GetById(Id);
            if (Encargo != null && Encargo.IdEncargo == Id)
                this._EncargoRepository.Delete(Encargo);
            else
                throw new Exception("Encargo não encontrado!");
        }

        public Guid Create(Encargo Encargo)
        {
            // Encargo's override also assigns a new Guid here, so any IdEncargo on the incoming
            // object is replaced before the repository sees it.
            Encargo.SetValueDefaultToInsert();

            return this._EncargoRepository.Create(Encargo);
        }
        #endregion

        #region Métodos da Interface
        public Encargo GetById(int Id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Explicit implementation of the interface's int-returning Create, separate from the
        /// public Guid-returning Create above.
        /// </summary>
        int IBaseService<Encargo>.Create(Encargo Entity)
        {
            throw new NotImplementedException();
        }

        public void Delete(int Id)
        {
            throw new NotImplementedException();
        }
        #endregion


    }
}
