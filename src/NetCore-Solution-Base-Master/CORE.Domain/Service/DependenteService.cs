/*
 * Domain service for Dependente records keyed by Guid, forwarding reads to IDependenteRepository.
 * Create and Edit stamp the audit fields, let the entity judge the repository's create or edit
 * check, then persist. Delete reloads the record and removes it only when the lookup returns an
 * entity with the same IdDependente, otherwise throwing a generic Exception; unlike CargoService
 * it makes no blocking check. FuncionarioService.CreateDependente is a second way to add a
 * Dependente, and it skips these hooks.
 */
using CORE.Domain.Entities;
using CORE.Domain.Entity.Validation;
using System;
using System.Collections.Generic;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Interfaces.Repositories;

namespace CORE.Domain.Service
{
    public class DependenteService : IDependenteService
    {
        private readonly IDependenteRepository _DependenteRepository;

        public DependenteService(IDependenteRepository DependenteRepository)
        {
            this._DependenteRepository = DependenteRepository;
        }

        #region IBaseService Methods
        public Dependente GetById(Guid id)
        {
            return _DependenteRepository.GetById(id);
        }

        public List<Dependente> Get()
        {
            return _DependenteRepository.Get();
        }

        public List<Dependente> Get(Dependente Dependente)
        {
            return _DependenteRepository.Get(Dependente);
        }

        public void Edit(Dependente Dependente)
        {
            Dependente.SetValueDefaultToUpdate();
            Dependente.ValidateEdit(this._DependenteRepository.ValidateEdit(Dependente));

            this._DependenteRepository.Edit(Dependente);
        }

        public void Delete(Guid Id)
        {
            var Dependente = this._DependenteRepository.GetById(Id);

            if (Dependente != null && Dependente.IdDependente == Id)
                this._DependenteRepository.Delete(Dependente);
            else
                throw new Exception("Dependente não encontrado!");
        }

        public Guid Create(Dependente Dependente)
        {
            Dependente.SetValueDefaultToInsert();
            // The repository's ValidateCreate result is handed to the entity's ValidateCreate
            // before anything is written, so a throw there prevents the insert.
            Dependente.ValidateCreate(this._DependenteRepository.ValidateCreate(Dependente));

            return this._DependenteRepository.Create(Dependente);

        }
        #endregion

        #region Métodos da Interface


        public Dependente GetById(int Id)
        {
            throw new NotImplementedException();
        }

        int IBaseService<Dependente>.Create(Dependente Entity)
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
