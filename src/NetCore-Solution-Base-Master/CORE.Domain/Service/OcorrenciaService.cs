/*
 * Domain service for Ocorrencia records keyed by int over IOcorrenciaRepository. Create and Edit
 * stamp the audit fields and persist with no validation step, in line with Ocorrencia's empty
 * validation hooks. Delete reloads the record and removes it only when the loaded IdOcorrencia
 * equals the requested id; otherwise it throws a generic Exception.
 */
using CORE.Domain.Entities;
using CORE.Domain.Entity.Validation;
using System;
using System.Collections.Generic;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Interfaces.Repositories;

namespace CORE.Domain.Service
{
    public class OcorrenciaService : IOcorrenciaService
    {
        private readonly IOcorrenciaRepository _OcorrenciaRepository;

        public OcorrenciaService (IOcorrenciaRepository OcorrenciaRepository)
        {
            this._OcorrenciaRepository = OcorrenciaRepository;
        }

        #region IBaseService Methods
        public Ocorrencia GetById(int id)
        {
            return _OcorrenciaRepository.GetById(id);
        }

        public List<Ocorrencia> Get()
        {
            return _OcorrenciaRepository.Get();
        }

        public List<Ocorrencia> Get(Ocorrencia Ocorrencia)
        {
            return _OcorrenciaRepository.Get(Ocorrencia);
        }

        public void Edit(Ocorrencia Ocorrencia)
        {
            Ocorrencia.SetValueDefaultToUpdate();
            this._OcorrenciaRepository.Edit(Ocorrencia);
        }

        /// <summary>
        /// Insert defaults set FlActive true and clear the modification fields; the returned int is
        /// whatever the repository's Create gives back.
        /// </summary>
        public int Create(Ocorrencia Ocorrencia)
        {
            Ocorrencia.SetValueDefaultToInsert();

            return this._OcorrenciaRepository.Create(Ocorrencia);
        }

        public void Delete(int Id)
        {
            var Ocorrencia = this._OcorrenciaRepository.GetById(Id);
            // The null check comes first, so a missing record reaches the throw instead of failing
            // on IdOcorrencia.
            if (Ocorrencia != null && Ocorrencia.IdOcorrencia == Id)
                this._OcorrenciaRepository.Delete(Ocorrencia);
            else
                throw new Exception("Ocorrencia não encontrado!");
        }
        #endregion

        #region Métodos da Interface
        public Ocorrencia GetById(Guid Id)
        {
            throw new NotImplementedException();
        }

        public void Delete(Guid Id)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
