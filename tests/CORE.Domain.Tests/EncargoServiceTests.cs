/*
 * Tests EncargoService. Create must assign a new Guid to the Encargo before the repository call,
 * and Delete must throw a plain Exception when GetById finds nothing.
 */
using System;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Service;
using Moq;
using Xunit;

namespace CORE.Domain.Tests
{
    public class EncargoServiceTests
    {
        private readonly Mock<IEncargoRepository> _encargoRepository = new Mock<IEncargoRepository>();

        [Fact]
        public void Create_GivesNewId()
        {
            // Returning the entity's own IdEncargo means a non-empty id can only come from the
            // service.
            this._encargoRepository.Setup(r => r.Create(It.IsAny<Encargo>())).Returns<Encargo>(e => e.IdEncargo);
            var encargo = new Encargo { Nome = "INSS", Valor = 120.50m };

            var id = new EncargoService(this._encargoRepository.Object).Create(encargo);

            Assert.NotEqual(Guid.Empty, id);
            Assert.Equal(encargo.IdEncargo, id);
        }

        [Fact]
        public void Delete_NotFound()
        {
            // GetById has no setup here, so it yields null.
            var error = Assert.Throws<Exception>(() => new EncargoService(this._encargoRepository.Object).Delete(Guid.NewGuid()));

            Assert.Equal("Encargo não encontrado!", error.Message);
        }
    }
}
