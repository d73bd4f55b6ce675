/*
 * Demonstrates wiring the cargo and employee services over list-backed repositories. It creates
 * one cargo, registers two employees under its id, prints each employee's admission date and the
 * ends of both trial periods, then tries to create a second cargo with the same name. The same
 * CargoRepository instance is handed to both services, so a cargo stored through one is visible to
 * the other. In the repositories only creation, duplicate lookups and a few reads do work; every
 * other member throws NotImplementedException.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace CORE.Domain.Example
{
    /// <summary>
    /// Exemplo: o chamador entrega repositórios em memória aos serviços de cargo e funcionário.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Kept in a variable because the employee service below must share this same instance
            // and its list.
            var cargoRepository = new CargoRepository();
            ICargoService cargoService = new CargoService(cargoRepository);
            IFuncionarioService funcionarioService = new FuncionarioService(new FuncionarioRepository(), cargoRepository);

            var idCargo = cargoService.Create(new Cargo { Nome = "Vendedor", IdTempoExperienciar = 2 });
            funcionarioService.Create(new Funcionario { Nome = "Ana Souza", Matricula = "001", NrCPF = "111.111.111-11", NrRG = "11.111.111-1", IdCargo = idCargo, DtAdmissao = new DateTime(2026, 1, 5) });
            funcionarioService.Create(new Funcionario { Nome = "Bruno Lima", Matricula = "002", NrCPF = "222.222.222-22", NrRG = "22.222.222-2", IdCargo = idCargo, DtAdmissao = new DateTime(2026, 3, 16) });

            foreach (var funcionario in funcionarioService.Get())
                Console.WriteLine($"{funcionario.Nome}: admissão {funcionario.DtAdmissao:dd/MM/yyyy}, fim do 1º período {funcionario.FimPrimeiroPeriodoExperiencia:dd/MM/yyyy}, fim do 2º período {funcionario.FimSegundoPeriodoExperiencia:dd/MM/yyyy}");

            try
            {
                // Same Nome as the first cargo, so CargoRepository.ValidateCreate would return it.
                // Only FaultException is caught; any other exception type ends Main.
                cargoService.Create(new Cargo { Nome = "Vendedor", IdTempoExperienciar = 3 });
            }
            catch (FaultException e)
            {
                Console.WriteLine($"Segundo cargo \"Vendedor\" recusado: {e.Message}");
            }
        }
    }

    #region Repositórios em memória

    public class CargoRepository : ICargoRepository
    {
        private readonly List<Cargo> _cargos = new List<Cargo>();

        /// <summary>
        /// Appends without checks and returns the IdCargo the entity already carries; no id is
        /// assigned here.
        /// </summary>
        public Guid Create(Cargo Entity) { this._cargos.Add(Entity); return Entity.IdCargo; }
        public Cargo GetById(Guid Id) => this._cargos.FirstOrDefault(c => c.IdCargo == Id);
        /// <summary>
        /// Returns the first stored cargo whose Nome is exactly equal, or null. The comparison is
        /// case-sensitive, so "Vendedor" and "vendedor" would not match.
        /// </summary>
        public Cargo ValidateCreate(Cargo Entity) => this._cargos.FirstOrDefault(c => c.Nome == Entity.Nome);

        public Cargo GetById(int Id) => throw new NotImplementedException();
        public List<Cargo> Get() => throw new NotImplementedException();
        public List<Cargo> Get(Cargo Entity) => throw new NotImplementedException();
        /// <summary>
        /// Implemented explicitly because a public Create returning Guid already exists, and C#
        /// cannot overload on return type alone.
        /// </summary>
        int IBaseRepository<Cargo>.Create(Cargo Entity) => throw new NotImplementedException();
        public void Edit(Cargo Entity) => throw new NotImplementedException();
        public void Delete(Cargo Entity) => throw new NotImplementedException();
        public Cargo ValidateEdit(Cargo Entity) => throw new NotImplementedException();
        public bool ValidateDelete(Cargo Cargo) => throw new NotImplementedException();
    }

    public class FuncionarioRepository : IFuncionarioRepository
    {
        private readonly List<Funcionario> _funcionarios = new List<Funcionario>();

        public Guid Create(Funcionario Entity) { this._funcionarios.Add(Entity); return Entity.IdFuncionario; }
        /// <summary>
        /// One shared value is enough for a match: an entry with another Matricula but the same
        /// NrCPF is still returned. The two sample employees differ in all three values, so neither
        /// blocks the other.
        /// </summary>
        public Funcionario ValidateCreate(Funcionario Entity) => this._funcionarios.FirstOrDefault(f => f.Matricula == Entity.Matricula || f.NrCPF == Entity.NrCPF || f.NrRG == Entity.NrRG);
        /// <summary>
        /// Returns a new list on each call, so adding or removing items in the result leaves the
        /// stored list unchanged. The Funcionario objects themselves are shared.
        /// </summary>
        public List<Funcionario> Get() => this._funcionarios.ToList();

        public Funcionario GetById(int Id) => throw new NotImplementedException();
        public Funcionario GetById(Guid Id) => throw new NotImplementedException();
        public List<Funcionario> Get(Funcionario Entity) => throw new NotImplementedException();
        int IBaseRepository<Funcionario>.Create(Funcionario Entity) => throw new NotImplementedException();
        public void Edit(Funcionario Entity) => throw new NotImplementedException();
        public void Delete(Funcionario Entity) => throw new NotImplementedException();
        public Funcionario ValidateEdit(Funcionario Entity) => throw new NotImplementedException();
        public List<Funcionario> PrazoDeExperienciaProximoDoVencimento(int idCompany) => throw new NotImplementedException();
        public Guid CreateDependente(Dependente dependent) => throw new NotImplementedException();
    }

    #endregion
}
