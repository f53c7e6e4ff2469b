namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using Torritix.Client.Framework.Plugin.Communication.Interfaces;
    using Torritix.Client.Framework.Security.Interfaces;
    using System;
    using System.Net;


    /// <summary>
    /// Communication provider for device manager plugin.
    /// </summary>
    public class DeviceManagerCommunicationProvider : ICommunicationProvider
    {
        /// <summary>
        /// Backing field for CurrentSecurityProtocol. Only the constructor and
        /// SetSecureSecurityProtocol write it, so it stays Tls12 until SetSecureSecurityProtocol is
        /// called, whatever UseTLS12 holds.
        /// </summary>
        private SecurityProtocolType _securityProtocolType;

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceManagerCommunicationProvider"/> class.
        /// </summary>
        /// <param name="serverInfo">Holds the server connection information.</param>
        /// <param name="remoteCertificateVerifier">Used to verify the SSL/TLS certificates</param>
        public DeviceManagerCommunicationProvider(IServerInfo serverInfo, ISslCertVerifier remoteCertificateVerifier)
        {
            // Ensure argument is not null
            if (serverInfo == null)
            {
                throw new ArgumentNullException(nameof(serverInfo));
            }

            // Throw argument exception if the value returned is falsy.
            if (!Uri.TryCreate(serverInfo.ServerUrl, UriKind.Absolute, out Uri _))
            {
                // Relative or unparsable URLs are rejected, so a provider is never built without
                // an absolute server address. The parsed Uri is discarded and ServerUrl is kept as
                // given.
                throw new ArgumentException("Invalid ServerUrl", nameof(serverInfo));
            }

            this.ServerInfo = serverInfo;
            this.RemoteCertificateVerifier = remoteCertificateVerifier ?? throw new ArgumentNullException(nameof(remoteCertificateVerifier));
            // TLS 1.2 is the starting protocol. UseTLS12 is not consulted here.
            this._securityProtocolType = SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the cert validator should allow some ssl policy errors and
        /// still achieve a valid connection to the endpoint.
        /// </summary>
        public bool DisableSslCertTrustErrors { get; set; }

        /// <summary>
        /// gets and sets the device manager's use TLS 12 feature enablement
        /// </summary>
        public bool UseTLS12 { get; set; }

        /// <summary>
        /// Gets or sets the certificate validator that will be used by the http client.
        /// </summary>
        public ISslCertVerifier RemoteCertificateVerifier { get; set; }

        /// <summary>
        /// Gets or sets information about the server.
        /// </summary>
        public IServerInfo ServerInfo { get; set; }

        /// <summary>
        /// Gets or sets respository level error messaging as outlined in the
        /// api documentation.
        /// </summary>
        public IServerResponse ResponseError { get; set; }

        /// <summary>
        /// Gets the Security protocol type of a connection
        /// </summary>
        public SecurityProtocolType CurrentSecurityProtocol => this._securityProtocolType;

        /// <summary>
        /// Get or sets the Proxy information of DeviceManager
        /// </summary>
        public IWebProxy CustomProxyInfo { get; set; }

        /// <summary>
        /// To set the secure Security protocol type
        /// </summary>
        /// <param name="secureSecurityProtocolType">the secure protocalTypes supported based on user configuration</param>
        public void SetSecureSecurityProtocol(
        SecureSecurityProtocolType secureSecurityProtocolType = SecureSecurityProtocolType.Tls12)
        {
            // The cast copies the underlying number. It maps correctly only while each
            // SecureSecurityProtocolType member has the same value as its SecurityProtocolType
            // counterpart, and no range check is made.
            _securityProtocolType = (SecurityProtocolType)secureSecurityProtocolType;
        }
    }
}
