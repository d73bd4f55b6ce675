/*
 * Checks that ConfigurationService hands back the exact instance from
 * IConfigurationRepository.GetConfiguration and forwards Edit to the repository once with that
 * same object.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;
using CORE.Domain.Service;
using Moq;
using Xunit;

namespace CORE.Domain.Tests
{
    public class ConfigurationServiceTests
    {
        [Fact]
        public void GetConfigurationAndEdit_GoThroughRepository()
        {
            var configurationRepository = new Mock<IConfigurationRepository>();
            var configuration = new ConfigurationSystem { Name = "RH", ColorSystem = "azul" };
            configurationRepository.Setup(r => r.GetConfiguration()).Returns(configuration);
            IConfigurationService service = new ConfigurationService(configurationRepository.Object);

            // Assert.Same demands reference identity, so any copy or wrapper made by the service
            // would fail here.
            Assert.Same(configuration, service.GetConfiguration());
            service.Edit(configuration);

            configurationRepository.Verify(r => r.Edit(configuration), Times.Once);
        }
    }
}
