/*
 * Tests FormService over a mocked IFormRepository with integer ids. A duplicate Descricao reported
 * by ValidateCreate or ValidateEdit raises 'Já existe uma tela cadastrada com este nome!' and
 * blocks the write. Otherwise Create activates the form and returns the repository id. Delete
 * removes a found form or throws 'Tela não encontrada!'.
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
    public class FormServiceTests
    {
        private readonly Mock<IFormRepository> _formRepository = new Mock<IFormRepository>();

        [Fact]
        public void Edit_RefusesDescricaoFound()
        {
            this._formRepository.Setup(r => r.ValidateEdit(It.IsAny<Form>())).Returns(new Form { Descricao = "Funcionários" });

            var error = Assert.Throws<FaultException>(() => new FormService(this._formRepository.Object).Edit(new Form { Descricao = "Funcionários" }));

            Assert.Equal("Já existe uma tela cadastrada com este nome!", error.Message);
            this._formRepository.Verify(r => r.Edit(It.IsAny<Form>()), Times.Never);
        }

        [Fact]
        public void Create_ReturnsRepositoryId_RefusesDescricaoFound()
        {
            var service = new FormService(this._formRepository.Object);
            // The first Create runs before ValidateCreate has any setup, so the mock returns null
            // and nothing counts as a duplicate.
            this._formRepository.Setup(r => r.Create(It.IsAny<Form>())).Returns(4);
            var form = new Form { Name = "Cargos", Descricao = "Cargos" };

            Assert.Equal(4, service.Create(form));
            Assert.True(form.FlActive);

            // ValidateCreate is set up only now, so the second Create collides. The Times.Once
            // check below therefore counts just the first, successful call.
            this._formRepository.Setup(r => r.ValidateCreate(It.IsAny<Form>())).Returns(new Form { Descricao = "Lojas" });
            var error = Assert.Throws<FaultException>(() => service.Create(new Form { Descricao = "Lojas" }));
            Assert.Equal("Já existe uma tela cadastrada com este nome!", error.Message);
            this._formRepository.Verify(r => r.Create(It.IsAny<Form>()), Times.Once);
        }

        [Fact]
        public void Delete_DeletesFound_ElseNotFound()
        {
            var service = new FormService(this._formRepository.Object);
            var form = new Form { IdForm = 4 };
            this._formRepository.Setup(r => r.GetById(4)).Returns(form);

            service.Delete(4);

            this._formRepository.Verify(r => r.Delete(form), Times.Once);
            // Only id 4 is set up, so GetById(5) returns null.
            Assert.Equal("Tela não encontrada!", Assert.Throws<Exception>(() => service.Delete(5)).Message);
        }
    }
}
