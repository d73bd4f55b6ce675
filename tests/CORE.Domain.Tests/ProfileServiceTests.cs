/*
 * Tests ProfileService, which uses IProfileRepository for profiles and IProfileXFormRepository for
 * their screen accesses. Create returns the repository's integer id, and a name already found by
 * ValidateCreate or ValidateEdit blocks the write. Delete refuses a profile with linked users.
 * Otherwise it deletes the profile and disables its accesses through DisableByProfile.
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
    public class ProfileServiceTests
    {
        private readonly Mock<IProfileRepository> _profileRepository = new Mock<IProfileRepository>();
        private readonly Mock<IProfileXFormRepository> _profileXFormRepository = new Mock<IProfileXFormRepository>();

        /// <summary>
        /// Both mocks are per-test fields, so services built by separate calls share setups and
        /// Verify counts.
        /// </summary>
        private ProfileService Service()
        {
            return new ProfileService(this._profileRepository.Object, this._profileXFormRepository.Object);
        }

        [Fact]
        public void Create_ReturnsRepositoryId()
        {
            this._profileRepository.Setup(r => r.Create(It.IsAny<Profile>())).Returns(3);

            Assert.Equal(3, this.Service().Create(new Profile { Name = "RH" }));
        }

        [Fact]
        public void CreateAndEdit_RefuseNameFound()
        {
            // Both validations return a profile with the same Name, so Create and Edit each fail
            // before any write.
            this._profileRepository.Setup(r => r.ValidateCreate(It.IsAny<Profile>())).Returns(new Profile { Name = "RH" });
            this._profileRepository.Setup(r => r.ValidateEdit(It.IsAny<Profile>())).Returns(new Profile { Name = "RH" });

            var error = Assert.Throws<FaultException>(() => this.Service().Create(new Profile { Name = "RH" }));
            Assert.Equal("Já existe um perfil cadastrado com este nome!", error.Message);
            Assert.Throws<FaultException>(() => this.Service().Edit(new Profile { Name = "RH" }));
            this._profileRepository.Verify(r => r.Create(It.IsAny<Profile>()), Times.Never);
            this._profileRepository.Verify(r => r.Edit(It.IsAny<Profile>()), Times.Never);
        }

        [Fact]
        public void Delete_RefusedWhileUsersLinked_ElseDisablesScreenAccesses()
        {
            var linked = new Profile { IdProfile = 1 };
            var free = new Profile { IdProfile = 2 };
            this._profileRepository.Setup(r => r.GetById(1)).Returns(linked);
            this._profileRepository.Setup(r => r.GetById(2)).Returns(free);
            // Only profile 1 is marked linked. Profile 2 keeps the default false and goes on to
            // deletion.
            this._profileRepository.Setup(r => r.ValidateDelete(linked)).Returns(true);

            var error = Assert.Throws<FaultException>(() => this.Service().Delete(1));
            Assert.Equal("Não é possível excluir este perfil pois existe usuário vinculado a ele!", error.Message);
            this.Service().Delete(2);

            this._profileRepository.Verify(r => r.Delete(free), Times.Once);
            this._profileRepository.Verify(r => r.Delete(linked), Times.Never);
            // DisableByProfile is keyed by the integer id. It runs for 2 and never for 1, so the
            // refusal happens before any access is touched.
            this._profileXFormRepository.Verify(r => r.DisableByProfile(2), Times.Once);
            this._profileXFormRepository.Verify(r => r.DisableByProfile(1), Times.Never);
        }
    }
}
