/*
 * Checks that DeviceManagerCommunicationProvider keeps the server info it was given, starts on TLS
 * 1.2 and can move to TLS 1.3, and refuses a relative URL or a null argument. Each test builds its
 * own mocks with Mock.Of, so no state is shared between them.
 */
namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces.Tests
{
    using System;
    using System.Net;
    using Moq;
    using Torritix.Client.Framework.Plugin.Communication.Interfaces;
    using Torritix.Client.Framework.Security.Interfaces;
    using Xunit;

    /// <summary>
    /// Server communication through <see cref="DeviceManagerCommunicationProvider"/>.
    /// </summary>
    public class CommunicationProviderTests
    {
        /// <summary>
        /// An absolute server is kept, TLS 1.2 comes first and TLS 1.3 can be set.
        /// </summary>
        [Fact]
        public void KeepsServerAndSwitchesProtocol()
        {
            var serverInfo = Mock.Of<IServerInfo>(s => s.ServerUrl == "https://qa.example");
            var provider = new DeviceManagerCommunicationProvider(serverInfo, Mock.Of<ISslCertVerifier>());

            Assert.Same(serverInfo, provider.ServerInfo);
            // The provider reports a System.Net.SecurityProtocolType, so setting a
            // SecureSecurityProtocolType member must land on the matching System.Net member.
            Assert.Equal(SecurityProtocolType.Tls12, provider.CurrentSecurityProtocol);
            provider.SetSecureSecurityProtocol(SecureSecurityProtocolType.Tls13);
            Assert.Equal(SecurityProtocolType.Tls13, provider.CurrentSecurityProtocol);
        }

        /// <summary>
        /// A relative URL and missing arguments are refused.
        /// </summary>
        [Fact]
        public void RefusesRelativeUrlAndNulls()
        {
            var verifier = Mock.Of<ISslCertVerifier>();
            // A URL with no scheme, such as api/v1, is relative. It is refused as an
            // ArgumentException naming serverInfo, the same parameter that the null check names.
            var relative = Assert.Throws<ArgumentException>(() => new DeviceManagerCommunicationProvider(Mock.Of<IServerInfo>(s => s.ServerUrl == "api/v1"), verifier));
            Assert.Equal("serverInfo", relative.ParamName);

            Assert.Equal("serverInfo", Assert.Throws<ArgumentNullException>(() => new DeviceManagerCommunicationProvider(null, verifier)).ParamName);
            var serverInfo = Mock.Of<IServerInfo>(s => s.ServerUrl == "https://qa.example");
            // A valid server is given here, so only the null verifier can cause the throw.
            Assert.Equal("remoteCertificateVerifier", Assert.Throws<ArgumentNullException>(() => new DeviceManagerCommunicationProvider(serverInfo, null)).ParamName);
        }
    }
}
