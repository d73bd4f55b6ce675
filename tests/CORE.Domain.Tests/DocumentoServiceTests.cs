/*
 * Tests DocumentoService, whose ids are integers chosen by the repository. Create marks the
 * document active, passes the same instance to IDocumentoRepository.Create once and returns its
 * result. Delete of an id the mock does not know throws 'Documento não encontrado!'.
 */
using System;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Service;
using Moq;
using Xunit;

namespace CORE.Domain.Tests
{
    public class DocumentoServiceTests
    {
        private readonly Mock<IDocumentoRepository> _documentoRepository = new Mock<IDocumentoRepository>();

        [Fact]
        public void Create_StoresActiveAndReturnsRepositoryId()
        {
            // The fixed return of 12 shows that the service returns the repository id unchanged.
            this._documentoRepository.Setup(r => r.Create(It.IsAny<Documento>())).Returns(12);
            var documento = new Documento { Nome = "Exame admissional" };

            var id = new DocumentoService(this._documentoRepository.Object).Create(documento);

            Assert.Equal(12, id);
            Assert.True(documento.FlActive);
            this._documentoRepository.Verify(r => r.Create(documento), Times.Once);
        }

        [Fact]
        public void Delete_NotFound()
        {
            var error = Assert.Throws<Exception>(() => new DocumentoService(this._documentoRepository.Object).Delete(12));

            Assert.Equal("Documento não encontrado!", error.Message);
        }
    }
}
