/*
 * Tests DependenteService over a mocked IDependenteRepository. Create assigns a fresh Guid. A
 * dependent missing a name, a birth date or a kinship is rejected with a FaultException before the
 * repository is reached. Delete of an unknown id throws a plain Exception.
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
    public class DependenteServiceTests
    {
        private readonly Mock<IDependenteRepository> _dependenteRepository = new Mock<IDependenteRepository>();

        [Fact]
        public void Create_GivesNewId()
        {
            // Echoing IdDependente back lets the test see the id that the service assigned.
            this._dependenteRepository.Setup(r => r.Create(It.IsAny<Dependente>())).Returns<Dependente>(d => d.IdDependente);
            var dependente = new Dependente { Nome = "Lia", DtNascimento = new DateTime(2015, 5, 1), Parentesco = "Filha" };

            var id = new DependenteService(this._dependenteRepository.Object).Create(dependente);

            Assert.NotEqual(Guid.Empty, id);
            Assert.Equal(dependente.IdDependente, id);
        }

        /// <summary>
        /// Each row breaks one rule while the other two hold, so the message tells which check
        /// fired. A null name, a default DtNascimento and an empty Parentesco each count as
        /// missing.
        /// </summary>
        [Theory]
        [InlineData(null, true, "Filha", "Informe o nome!")]
        [InlineData("Lia", false, "Filha", "Informe a data de nascimento!")]
        [InlineData("Lia", true, "", "Informe o grau de parentesco!")]
        public void Create_RequiresNomeDataDeNascimentoAndParentesco(string nome, bool comNascimento, string parentesco, string message)
        {
            var dependente = new Dependente { Nome = nome, Parentesco = parentesco };
            if (comNascimento)
                dependente.DtNascimento = new DateTime(2015, 5, 1);

            var error = Assert.Throws<FaultException>(() => new DependenteService(this._dependenteRepository.Object).Create(dependente));

            Assert.Equal(message, error.Message);
            this._dependenteRepository.Verify(r => r.Create(It.IsAny<Dependente>()), Times.Never);
        }

        [Fact]
        public void Delete_NotFound()
        {
            // GetById is not set up, so the mock returns null and the service reports the
            // dependent as not found.
            var error = Assert.Throws<Exception>(() => new DependenteService(this._dependenteRepository.Object).Delete(Guid.NewGuid()));

            Assert.Equal("Dependente não encontrado!", error.Message);
        }
    }
}
