/*
 * Domain service for Loja records keyed by Guid over ILojaRepository. Edit stamps DateModified,
 * lets the entity judge the repository's edit check, then persists. Delete reloads the store,
 * stops with a FaultException when ValidateDelete reports a linked employee, and removes it only
 * when the loaded IdLoja matches the id.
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
    public class LojaService : ILojaService
    {
        private readonly ILojaRepository _LojaRepository;

        public LojaService(ILojaRepository LojaRepository)
        {
            this._LojaRepository = LojaRepository;
        }

        #region IBaseService Methods
        public Loja GetById(Guid id)
        {
            return _LojaRepository.GetById(id);
        }

        public List<Loja> Get()
        {
            return _LojaRepository.Get();
        }

        public List<Loja> Get(Loja Loja)
        {
            return _LojaRepository.Get(Loja);
        }

        public void Edit(Loja Loja)
        {
            Loja.SetValueDefaultToUpdate();
            Loja.ValidateEdit(this._LojaRepository.ValidateEdit(Loja));

            this._LojaRepository.Edit(Loja);
        }

        public Guid Create(Loja Loja)
        {
            Loja.SetValueDefaultToInsert();
            // Insert defaults are stamped first; the repository's ValidateCreate result is then
            // judged by the entity's ValidateEdit before the insert.
            Loja.ValidateEdit(this._LojaRepository.ValidateCreate(Loja));
            

            return this._LojaRepository.Create(Loja);
        }

        public void Delete(Guid Id)
        {
            var loja = this._LojaRepository.GetById(Id);

            // A true result aborts the delete with a FaultException whose message says an employee
            // is still linked to the store.
            if (this._LojaRepository.ValidateDelete(loja))
                throw new FaultException("Não é possível excluir esta loja pois existe funcionário vinculado a ela!");

            // A null lookup or a different key falls through to a generic Exception.
            if (loja != null && loja.IdLoja == Id)
                this._LojaRepository.Delete(loja);
            else
                throw new Exception("Pendente");
        }
        #endregion

        #region Métodos da Interface
        public Loja GetById(int Id)
        {
            throw new NotImplementedException();
        }

        public void Delete(int Id)
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// Explicit implementation of the interface's int-returning Create, apart from the public
        /// Guid-returning one.
        /// </summary>
        int IBaseService<Loja>.Create(Loja Entity)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
