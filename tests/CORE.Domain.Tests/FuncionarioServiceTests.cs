/*
 * Tests FuncionarioService, which reads the employee's Cargo through ICargoRepository to derive
 * the probation end dates and validates against IFuncionarioRepository. Create assigns the id and
 * the active flag, computes the period ends from the cargo's IdTempoExperienciar and clears the
 * Cargo navigation. A DtDemissao makes the employee inactive, and duplicates of Matricula, CPF or
 * RG are refused. Edit applies the chosen IdExperienciaVencer, and Delete of an unknown id throws.
 */
using System;
using System.ServiceModel;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Service;
using Moq;
using Xunit;

namespace CORE.Domain.Tests
{
    public class FuncionarioServiceTests
    {
        private readonly Mock<IFuncionarioRepository> _funcionarioRepository = new Mock<IFuncionarioRepository>();
        private readonly Mock<ICargoRepository> _cargoRepository = new Mock<ICargoRepository>();

        /// <summary>
        /// A new service is built on each call, but both mocks are fields of the test instance, so
        /// setups and Verify counts are shared across calls within one test.
        /// </summary>
        private FuncionarioService Service()
        {
            return new FuncionarioService(this._funcionarioRepository.Object, this._cargoRepository.Object);
        }

        /// <summary>
        /// Traced through the rows: option 1 ends the first period 29 days after admission and
        /// leaves no second period. Option 2 gives 29 and 59 days, and option 3 gives 45 and 90.
        /// </summary>
        [Theory]
        [InlineData(1, 29, null)]
        [InlineData(2, 29, 59)]
        [InlineData(3, 45, 90)]
        public void Create_GivesNewIdAndExperiencePeriodEndsFromCargo(int idTempoExperienciar, int fimPrimeiro, int? fimSegundo)
        {
            var cargo = new Cargo { IdCargo = Guid.NewGuid(), IdTempoExperienciar = idTempoExperienciar };
            this._cargoRepository.Setup(r => r.GetById(cargo.IdCargo)).Returns(cargo);
            this._funcionarioRepository.Setup(r => r.Create(It.IsAny<Funcionario>())).Returns<Funcionario>(f => f.IdFuncionario);
            var admissao = new DateTime(2026, 3, 2);
            var funcionario = new Funcionario { Nome = "Ana", IdCargo = cargo.IdCargo, DtAdmissao = admissao };

            var id = this.Service().Create(funcionario);

            Assert.NotEqual(Guid.Empty, id);
            Assert.Equal(funcionario.IdFuncionario, id);
            Assert.True(funcionario.FlActive);
            Assert.Equal(admissao.AddDays(fimPrimeiro), funcionario.FimPrimeiroPeriodoExperiencia);
            Assert.Equal(fimSegundo.HasValue ? admissao.AddDays(fimSegundo.Value) : (DateTime?)null, funcionario.FimSegundoPeriodoExperiencia);
            // The service fetches the Cargo, yet the entity ends with Cargo null and only IdCargo
            // set.
            Assert.Null(funcionario.Cargo);
        }

        [Fact]
        public void Create_WithDtDemissao_IsNotActive()
        {
            var cargo = new Cargo { IdCargo = Guid.NewGuid(), IdTempoExperienciar = 2 };
            this._cargoRepository.Setup(r => r.GetById(cargo.IdCargo)).Returns(cargo);
            // The repository Create is not set up here. Only FlActive is checked, so the returned
            // default Guid does not matter.
            var funcionario = new Funcionario { IdCargo = cargo.IdCargo, DtAdmissao = new DateTime(2026, 3, 2), DtDemissao = new DateTime(2026, 4, 1) };

            this.Service().Create(funcionario);

            Assert.False(funcionario.FlActive);
        }

        /// <summary>
        /// In each row the found record matches the candidate on exactly one of Matricula, CPF or
        /// RG, with 999 matching none, so the message shows which field clashed.
        /// </summary>
        [Theory]
        [InlineData("100", "999", "999", "Já existe um funcionário cadastrado com este número de Matrícula!")]
        [InlineData("999", "111", "999", "Já existe um funcionário cadastrado com este número de CPF!")]
        [InlineData("999", "999", "222", "Já existe um funcionário cadastrado com este número de RG!")]
        public void Create_RefusesMatriculaCpfOrRgFound(string matricula, string cpf, string rg, string message)
        {
            this._funcionarioRepository.Setup(r => r.ValidateCreate(It.IsAny<Funcionario>()))
                .Returns(new Funcionario { Matricula = matricula, NrCPF = cpf, NrRG = rg });

            var error = Assert.Throws<FaultException>(() => this.Service().Create(new Funcionario { Matricula = "100", NrCPF = "111", NrRG = "222" }));

            Assert.Equal(message, error.Message);
            this._funcionarioRepository.Verify(r => r.Create(It.IsAny<Funcionario>()), Times.Never);
        }

        [Fact]
        public void Edit_AppliesExperienciaVencer()
        {
            // Option 1 records the acknowledgement: DtCienteVencExperiencia is set and
            // UserCienteVencExperiencia copies UserModified, 7 here. Option 2 puts the first end 9
            // days ahead (the window of 10 minus 1), the second at exactly 10 and the third
            // yesterday, and afterwards only the first is cleared. Option 9 sets Efetivado.
            var hoje = DateTime.Today;
            var ciente = new Funcionario { IdExperienciaVencer = 1, UserModified = 7 };
            var estendido = new Funcionario
            {
                IdExperienciaVencer = 2,
                FimPrimeiroPeriodoExperiencia = hoje.AddDays(CORE.CrossCutting.Parameter.QtdDiaAvisoPrazoExperiencia - 1),
                FimSegundoPeriodoExperiencia = hoje.AddDays(CORE.CrossCutting.Parameter.QtdDiaAvisoPrazoExperiencia),
                FimTerceiroPeriodoExperiencia = hoje.AddDays(-1)
            };
            var efetivado = new Funcionario { IdExperienciaVencer = 9 };

            this.Service().Edit(ciente);
            this.Service().Edit(estendido);
            this.Service().Edit(efetivado);

            Assert.NotNull(ciente.DtCienteVencExperiencia);
            Assert.Equal(7, ciente.UserCienteVencExperiencia);
            Assert.Null(estendido.FimPrimeiroPeriodoExperiencia);
            Assert.Equal(hoje.AddDays(CORE.CrossCutting.Parameter.QtdDiaAvisoPrazoExperiencia), estendido.FimSegundoPeriodoExperiencia);
            Assert.Equal(hoje.AddDays(-1), estendido.FimTerceiroPeriodoExperiencia);
            Assert.True(efetivado.Efetivado);
            Assert.False(ciente.Efetivado);
            // All three edits reach the repository, including the option 1 and option 9 cases.
            this._funcionarioRepository.Verify(r => r.Edit(It.IsAny<Funcionario>()), Times.Exactly(3));
        }

        [Fact]
        public void Delete_NotFound()
        {
            var error = Assert.Throws<Exception>(() => this.Service().Delete(Guid.NewGuid()));

            Assert.Equal("Funcionário não encontrado!", error.Message);
        }
    }
}
