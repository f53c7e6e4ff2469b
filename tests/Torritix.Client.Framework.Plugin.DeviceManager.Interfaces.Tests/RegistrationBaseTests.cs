/*
 * Tests DeviceRegistrationBase through a Moq subclass that runs the base code, with one shared
 * provider whose ServerInfo a test may replace. xUnit builds a new class instance for each test,
 * so a change to the provider field does not reach the other tests.
 */
namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces.Tests
{
    using System;
    using Moq;
    using Torritix.Client.Framework.Plugin.Communication.Interfaces;
    using Torritix.Client.Framework.Security.Interfaces;
    using Xunit;

    /// <summary>
    /// <see cref="DeviceRegistrationBase"/> as a plug-in's registration derives from it.
    /// </summary>
    public class RegistrationBaseTests
    {
        private readonly DeviceManagerCommunicationProvider provider = new DeviceManagerCommunicationProvider(
            Mock.Of<IServerInfo>(s => s.ServerUrl == "https://qa.example/"), Mock.Of<ISslCertVerifier>());

        private DeviceRegistrationBase Create(IDeviceProperties properties, ICommunicationProvider communicationProvider)
        {
            // CallBase makes the mock run the base class's members, and the two arguments are
            // passed to its constructor.
            return new Mock<DeviceRegistrationBase>(properties, communicationProvider) { CallBase = true }.Object;
        }

        /// <summary>
        /// BaseUri follows the provider's server URL and refuses a relative or missing one.
        /// </summary>
        [Fact]
        public void BaseUriFollowsProvider()
        {
            var registration = this.Create(Mock.Of<IDeviceProperties>(), this.provider);
            Assert.Equal(new Uri("https://qa.example/"), registration.BaseUri);

            this.provider.ServerInfo = Mock.Of<IServerInfo>(s => s.ServerUrl == "https://dev.example/");
            // BaseUri is read from the provider on each access, so replacing ServerInfo changes it
            // without rebuilding the registration.
            Assert.Equal(new Uri("https://dev.example/"), registration.BaseUri);

            this.provider.ServerInfo = Mock.Of<IServerInfo>(s => s.ServerUrl == "api/v1");
            // Assigning a relative URL to the provider does not throw; the refusal comes only when
            // BaseUri is read, as an InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => registration.BaseUri);

            registration.ServerCommunicationProvider = null;
            Assert.Throws<InvalidOperationException>(() => registration.BaseUri);
        }

        /// <summary>
        /// Construction refuses null device properties or provider.
        /// </summary>
        [Fact]
        public void ConstructionRefusesNulls()
        {
            // The constructor runs inside the mock's proxy creation, so the exception may arrive
            // wrapped; GetBaseException takes the innermost one.
            Assert.IsType<ArgumentNullException>(Record.Exception(() => this.Create(null, this.provider)).GetBaseException());
            Assert.IsType<ArgumentNullException>(Record.Exception(() => this.Create(Mock.Of<IDeviceProperties>(), null)).GetBaseException());
        }

        /// <summary>
        /// The defaults, changed per instance only, and an empty tenant certificate list.
        /// </summary>
        [Fact]
        public void DefaultsArePerInstance()
        {
            var registration = this.Create(Mock.Of<IDeviceProperties>(), this.provider);
            var other = this.Create(Mock.Of<IDeviceProperties>(), this.provider);

            Assert.Equal("register", registration.ServiceRelativeUri.ToString());
            Assert.Equal(JWTHeader.AlgRsaPKCS1256, registration.SignatureAlgorithm);
            Assert.Equal(JWTHeader.AuthSha256CertificateHash, registration.AuthenticationSource);
            Assert.Empty(registration.GetTenantCertificate());

            registration.TokenLifetime = TimeSpan.FromMinutes(1);
            Assert.Equal(TimeSpan.FromMinutes(15), DeviceRegistrationBase.DefaultTokenLifetime);
            // Both registrations share one provider, yet changing one's TokenLifetime leaves the
            // static default and the other instance at 15 minutes.
            Assert.Equal(TimeSpan.FromMinutes(15), other.TokenLifetime);
        }
    }
}
