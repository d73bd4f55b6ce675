/*
 * Domain service for Funcionario records keyed by Guid, using IFuncionarioRepository for
 * persistence and ICargoRepository to load the employee's Cargo during creation. Create stamps
 * defaults, runs validation, briefly attaches the Cargo for SetValueToInsert, then detaches it
 * before persisting. Edit stamps DateModified and runs SetValueToUpdate before validating. The two
 * extra members pass straight through to the employee repository.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using System;
using System.Collections.Generic;

namespace CORE.Domain.Service
{
    public class FuncionarioService : IFuncionarioService
    {
        #region Atributos

        private readonly IFuncionarioRepository _funcionarioRepository;
        private readonly ICargoRepository _cargoRepository;
        #endregion

        #region Construtores

        public FuncionarioService(IFuncionarioRepository funcionarioRepository, ICargoRepository cargoRepository)
        {
            this._funcionarioRepository = funcionarioRepository;
            this._cargoRepository = cargoRepository;
        }

        #endregion

        #region Interface

        public Funcionario GetById(Guid id)
        {
            return _funcionarioRepository.GetById(id);
        }

        public List<Funcionario> Get()
        {
            return _funcionarioRepository.Get();
        }

        public List<Funcionario> Get(Funcionario funcionario)
        {
            return _funcionarioRepository.Get(funcionario);
        }

        public Guid Create(Funcionario funcionario)
        {
            funcionario.SetValueDefaultToInsert();
            // Validation runs before the Cargo is loaded, so the checks see the employee without
            // the Cargo this method attaches.
            funcionario.ValidateCreate(this._funcionarioRepository.ValidateCreate(funcionario));

            // Cargo is attached only for SetValueToInsert and set back to null afterwards, so the
            // object handed to Create carries IdCargo but no Cargo reference.
            funcionario.Cargo = this._cargoRepository.GetById(funcionario.IdCargo);
            funcionario.SetValueToInsert();
            funcionario.Cargo = null;

            return _funcionarioRepository.Create(funcionario);

        }

        public void Edit(Funcionario funcionario)
        {
            funcionario.SetValueDefaultToUpdate();
            // Unlike Create, the entity's update values are set before validation, so ValidateEdit
            // sees them.
            funcionario.SetValueToUpdate();
            funcionario.ValidateEdit(this._funcionarioRepository.ValidateEdit(funcionario));
            
            _funcionarioRepository.Edit(funcionario);
        }

        public void Delete(Guid id)
        {
            var funcionario = _funcionarioRepository.GetById(id);
            if (funcionario != null && funcionario.IdFuncionario == id)
            {

                _funcionarioRepository.Delete(funcionario);
            }
            else
            {
                throw new Exception("Funcionário não encontrado!");
            }
        }
        

        /// <summary>
        /// Pass-through query filtered by the given company id; BaseEntity.IdCompany itself is
        /// fixed at 1.
        /// </summary>
        public List<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany)
        {
            return _funcionarioRepository.PrazoDeExperienciaProximoDoVencimento(idCompany);
        }

        public Guid CreateDependente(Dependente dependent)
        {
            // Adds a Dependente through the employee repository without the audit stamping or
            // validation that DependenteService.Create applies.
            return _funcionarioRepository.CreateDependente(dependent);
        }

        #endregion

        #region Métodos da Interface

        public Funcionario GetById(int Id)
        {
            throw new NotImplementedException();
        }

        int IBaseService<Funcionario>.Create(Funcionario Entity)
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
