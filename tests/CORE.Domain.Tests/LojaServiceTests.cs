/*
 * Tests LojaService over a mocked ILojaRepository. Create assigns a new Guid. A CNPJ already
 * returned by ValidateCreate raises 'Já existe uma loja cadastrada com este CNPJ!' without calling
 * Create. Delete is refused while ValidateDelete reports a linked employee.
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
    public class LojaServiceTests
    {
        private readonly Mock<ILojaRepository> _lojaRepository = new Mock<ILojaRepository>();

        [Fact]
        public void Create_GivesNewId()
        {
            // The echo of IdLoja shows the Guid was set by the service before the repository call.
            this._lojaRepository.Setup(r => r.Create(It.IsAny<Loja>())).Returns<Loja>(l => l.IdLoja);
            var loja = new Loja { Nome = "Centro", CNPJ = "00.000.000/0001-00" };

            var id = new LojaService(this._lojaRepository.Object).Create(loja);

            Assert.NotEqual(Guid.Empty, id);
            Assert.Equal(loja.IdLoja, id);
        }

        [Fact]
        public void Create_RefusesCnpjFound()
        {
            // The found loja shares the candidate's CNPJ, which selects the CNPJ message.
            this._lojaRepository.Setup(r => r.ValidateCreate(It.IsAny<Loja>())).Returns(new Loja { CNPJ = "00.000.000/0001-00" });

            var error = Assert.Throws<FaultException>(() => new LojaService(this._lojaRepository.Object).Create(new Loja { CNPJ = "00.000.000/0001-00" }));

            Assert.Equal("Já existe uma loja cadastrada com este CNPJ!", error.Message);
            this._lojaRepository.Verify(r => r.Create(It.IsAny<Loja>()), Times.Never);
        }

        [Fact]
        public void Delete_RefusedWhileEmployeeLinked()
        {
            var loja = new Loja { IdLoja = Guid.NewGuid() };
            this._lojaRepository.Setup(r => r.GetById(loja.IdLoja)).Returns(loja);
            // ValidateDelete returning true is the linked-employee case, so the repository Delete
            // is never called.
            this._lojaRepository.Setup(r => r.ValidateDelete(loja)).Returns(true);

            var error = Assert.Throws<FaultException>(() => new LojaService(this._lojaRepository.Object).Delete(loja.IdLoja));

            Assert.Equal("Não é possível excluir esta loja pois existe funcionário vinculado a ela!", error.Message);
            this._lojaRepository.Verify(r => r.Delete(It.IsAny<Loja>()), Times.Never);
        }
    }
}
