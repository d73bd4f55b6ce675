/*
 * Unit tests for CargoService built over a mocked ICargoRepository. They check that Create assigns
 * the id, the active flag and the creation date, and that a name already returned by
 * ValidateCreate or ValidateEdit blocks the write. They also check how Delete treats linked,
 * unknown and free cargos. xUnit builds a fresh class instance per test, so each test starts with
 * a mock that has no setups. Unset calls return defaults, so ValidateCreate and GetById give null
 * unless configured.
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
    public class CargoServiceTests
    {
        private readonly Mock<ICargoRepository> _cargoRepository = new Mock<ICargoRepository>();

        [Fact]
        public void Create_GivesNewIdActiveAndCreateDate()
        {
            // The mock echoes back the IdCargo the service set on the entity, so a non-empty
            // result proves the service generated the Guid before calling the repository.
            this._cargoRepository.Setup(r => r.Create(It.IsAny<Cargo>())).Returns<Cargo>(c => c.IdCargo);
            // FlActive starts false, so the later assertion shows that Create forces it to true.
            var cargo = new Cargo { Nome = "Vendedor", FlActive = false };

            var id = new CargoService(this._cargoRepository.Object).Create(cargo);

            Assert.NotEqual(Guid.Empty, id);
            Assert.Equal(cargo.IdCargo, id);
            Assert.True(cargo.FlActive);
            Assert.NotEqual(default, cargo.CreateDate);
        }

        [Fact]
        public void CreateAndEdit_RefuseNameFound()
        {
            var service = new CargoService(this._cargoRepository.Object);
            this._cargoRepository.Setup(r => r.ValidateCreate(It.IsAny<Cargo>())).Returns(new Cargo { Nome = "Vendedor" });
            this._cargoRepository.Setup(r => r.ValidateEdit(It.IsAny<Cargo>())).Returns(new Cargo { Nome = "Vendedor" });

            var error = Assert.Throws<FaultException>(() => service.Create(new Cargo { Nome = "Vendedor" }));
            Assert.Equal("Já existe um cargo cadastrado com este nome!", error.Message);
            Assert.Throws<FaultException>(() => service.Edit(new Cargo { Nome = "Vendedor" }));
            this._cargoRepository.Verify(r => r.Create(It.IsAny<Cargo>()), Times.Never);
            this._cargoRepository.Verify(r => r.Edit(It.IsAny<Cargo>()), Times.Never);
        }

        [Fact]
        public void Delete_RefusedWhileEmployeeLinked_PendingWhenNotFound()
        {
            var service = new CargoService(this._cargoRepository.Object);
            var linked = new Cargo { IdCargo = Guid.NewGuid() };
            var free = new Cargo { IdCargo = Guid.NewGuid() };
            this._cargoRepository.Setup(r => r.GetById(linked.IdCargo)).Returns(linked);
            this._cargoRepository.Setup(r => r.GetById(free.IdCargo)).Returns(free);
            // Only the linked cargo gets ValidateDelete true. The free one falls back to the
            // mock's default false, so it is the one Delete may remove, while a random id makes
            // GetById return null and ends in a plain Exception.
            this._cargoRepository.Setup(r => r.ValidateDelete(linked)).Returns(true);

            var error = Assert.Throws<FaultException>(() => service.Delete(linked.IdCargo));
            Assert.Equal("Não é possível excluir este cargo pois existe funcionário vinculado a ele!", error.Message);
            Assert.Equal("Pendente", Assert.Throws<Exception>(() => service.Delete(Guid.NewGuid())).Message);
            service.Delete(free.IdCargo);

            this._cargoRepository.Verify(r => r.Delete(free), Times.Once);
            this._cargoRepository.Verify(r => r.Delete(linked), Times.Never);
        }
    }
}
