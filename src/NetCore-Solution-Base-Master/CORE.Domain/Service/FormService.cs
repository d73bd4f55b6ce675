/*
 * Domain service for Form records keyed by int over IFormRepository. Create and Edit stamp the
 * audit fields, pass the repository's check result to the entity's validator, and persist
 * afterwards; Create returns the repository's int key. Delete removes a form only when the reload
 * returns one with a matching IdForm, and otherwise throws a generic Exception.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Collections.Generic;

namespace CORE.Domain.Service
{
    public class FormService : IFormService
    {
        #region Atributos

        private readonly IFormRepository _formRepository;

        #endregion

        #region Construtores

        public FormService(IFormRepository formRepository)
        {
            this._formRepository = formRepository;
        }

        #endregion

        #region Métodos Interface

        public Form GetById(int id)
        {
            return _formRepository.GetById(id);
        }

        public List<Form> Get()
        {
            return _formRepository.Get();
        }

        public List<Form> Get(Form form)
        {
            return _formRepository.Get(form);
        }

        public void Edit(Form form)
        {
            form.SetValueDefaultToUpdate();
            // Validation follows stamping, so the checks see the updated DateModified, and a throw
            // there leaves the repository Edit uncalled.
            form.ValidateEdit(this._formRepository.ValidateEdit(form));
            this._formRepository.Edit(form);
        }

        public int Create(Form form)
        {
            form.SetValueDefaultToInsert();
            // Same order on insert: defaults first, so the checks see FlActive true and the new
            // CreateDate.
            form.ValidateCreate(this._formRepository.ValidateCreate(form));
            return _formRepository.Create(form);
        }

        public void Delete(int id)
        {
            var form = _formRepository.GetById(id);
            if (form != null && form.IdForm == id)
            {
                _formRepository.Delete(form);
            }
            else
            {
                throw new Exception("Tela não encontrada!");
            }
        }

        #endregion

        #region Métodos Interface

        public Form GetById(Guid Id)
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
