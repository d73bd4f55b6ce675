/*
 * Tests ProfileXFormService through its IProfileXFormService interface over a mocked repository.
 * Create returns the repository id. Any record returned by ValidateCreate or ValidateEdit blocks
 * the write with 'Já existe um acesso cadastrado para este perfil e tela!'. Delete of an unknown
 * id throws a plain Exception.
 */
using System;
using System.ServiceModel;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Service;
using Moq;
using Xunit;

namespace CORE.Domain.Tests
{
    public class ProfileXFormServiceTests
    {
        private readonly Mock<IProfileXFormRepository> _profileXFormRepository = new Mock<IProfileXFormRepository>();

        private IProfileXFormService Service()
        {
            return new ProfileXFormService(this._profileXFormRepository.Object);
        }

        [Fact]
        public void Create_ReturnsRepositoryId()
        {
            this._profileXFormRepository.Setup(r => r.Create(It.IsAny<ProfileXForm>())).Returns(5);

            Assert.Equal(5, this.Service().Create(new ProfileXForm { IdProfile = 1, IdForm = 2, FlSearch = true }));
        }

        [Fact]
        public void CreateAndEdit_RefuseAccessFound()
        {
            // An empty ProfileXForm is enough to trigger the refusal, so the outcome does not
            // depend on the found record's field values.
            this._profileXFormRepository.Setup(r => r.ValidateCreate(It.IsAny<ProfileXForm>())).Returns(new ProfileXForm());
            this._profileXFormRepository.Setup(r => r.ValidateEdit(It.IsAny<ProfileXForm>())).Returns(new ProfileXForm());

            var error = Assert.Throws<FaultException>(() => this.Service().Create(new ProfileXForm { IdProfile = 1, IdForm = 2 }));
            Assert.Equal("Já existe um acesso cadastrado para este perfil e tela!", error.Message);
            Assert.Throws<FaultException>(() => this.Service().Edit(new ProfileXForm { IdProfile = 1, IdForm = 2 }));
            this._profileXFormRepository.Verify(r => r.Create(It.IsAny<ProfileXForm>()), Times.Never);
            this._profileXFormRepository.Verify(r => r.Edit(It.IsAny<ProfileXForm>()), Times.Never);
        }

        [Fact]
        public void Delete_PendingWhenNotFound()
        {
            // GetById(9) is not set up and returns null. The test pins the message text of the
            // Exception that follows.
            Assert.Equal("Pendente", Assert.Throws<Exception>(() => this.Service().Delete(9)).Message);
        }
    }
}
