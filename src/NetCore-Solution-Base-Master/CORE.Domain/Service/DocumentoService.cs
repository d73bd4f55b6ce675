/*
 * Domain service for Documento records keyed by int, forwarding reads to IDocumentoRepository. Its
 * writes only stamp audit fields: Create sets the insert defaults and returns the repository's int
 * key, Edit sets DateModified, and neither runs a validation step. Delete reloads the record and
 * removes it only when the loaded IdDocumento equals the requested id, otherwise throwing a
 * generic Exception.
 */
using CORE.Domain.Entities;
using CORE.Domain.Entity.Validation;
using System;
using System.Collections.Generic;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Interfaces.Repositories;

namespace CORE.Domain.Service
{
    public class DocumentoService : IDocumentoService
    {
        private readonly IDocumentoRepository _DocumentoRepository;

        public DocumentoService (IDocumentoRepository DocumentoRepository)
        {
            this._DocumentoRepository = DocumentoRepository;
        }

        #region IBaseService Methods
        public Documento GetById(int id)
        {
            return _DocumentoRepository.GetById(id);
        }

        public List<Documento> Get()
        {
            return _DocumentoRepository.Get();
        }
        
        public List<Documento> Get(Documento Documento)
        {
            return _DocumentoRepository.Get(Documento);
        }

        public void Edit(Documento Documento)
        {
            // Only DateModified changes here; CreateDate and FlActive keep whatever the incoming
            // object carries.
            Documento.SetValueDefaultToUpdate();
            this._DocumentoRepository.Edit(Documento);
        }

        public int Create(Documento Documento)
        {
            Documento.SetValueDefaultToInsert();

            return this._DocumentoRepository.Create(Documento);
        }

        public void Delete(int Id)
        {
            var Documento = this._DocumentoRepository.GetById(Id);
            // A null lookup short-circuits the comparison, so a missing id reaches the throw
            // rather than a null dereference.
            if (Documento != null && Documento.IdDocumento == Id)
                this._DocumentoRepository.Delete(Documento);
            else
                throw new Exception("Documento não encontrado!");
        }
        #endregion

        #region Métodos da Interface
        public Documento GetById(Guid Id)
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
