/*
 * Tests OcorrenciaService, whose ids are integers chosen by the repository. Create marks the
 * record active, passes the same instance to IOcorrenciaRepository.Create once and returns its
 * result. Delete of an id the mock does not know throws 'Ocorrencia não encontrado!'.
 */
using System;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Service;
using Moq;
using Xunit;

namespace CORE.Domain.Tests
{
    public class OcorrenciaServiceTests
    {
        private readonly Mock<IOcorrenciaRepository> _ocorrenciaRepository = new Mock<IOcorrenciaRepository>();

        [Fact]
        public void Create_StoresActiveAndReturnsRepositoryId()
        {
            // The fixed return of 12 shows that the service returns the repository id unchanged.
            this._ocorrenciaRepository.Setup(r => r.Create(It.IsAny<Ocorrencia>())).Returns(12);
            var ocorrencia = new Ocorrencia { Nome = "Advertência" };

            var id = new OcorrenciaService(this._ocorrenciaRepository.Object).Create(ocorrencia);

            Assert.Equal(12, id);
            Assert.True(ocorrencia.FlActive);
            this._ocorrenciaRepository.Verify(r => r.Create(ocorrencia), Times.Once);
        }

        [Fact]
        public void Delete_NotFound()
        {
            var error = Assert.Throws<Exception>(() => new OcorrenciaService(this._ocorrenciaRepository.Object).Delete(12));

            Assert.Equal("Ocorrencia não encontrado!", error.Message);
        }
    }
}
