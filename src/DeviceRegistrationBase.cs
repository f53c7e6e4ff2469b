using System;
using System.Collections.Generic;
using System.Net;
using Torritix.Client.Framework.Plugin.Communication.Interfaces;

namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Provides base registration resources.
    /// </summary>
    public abstract class DeviceRegistrationBase : IDeviceRegistration
    {
        /// <summary>
        /// The default service relative URI.
        /// </summary>
        private const string DefaultServiceRelativeUri = "register";
        /// <summary>
        /// The default gateway proxy URI.
        /// </summary>
        private const string DefaultGatewayProxyRelativeUri = "";

        /// <summary>
        /// The default token duration.
        /// </summary>
        public static TimeSpan DefaultTokenLifetime { get; } = TimeSpan.FromMinutes(15.0);

        /// <summary>
        /// Registration response event.
        /// </summary>
        public abstract event EventHandler<ResponseEventArgs> RegistrationResponse;

        /// <summary>
        /// The relative service URI. This may be overwritten by inheriting products.
        /// </summary>
        public virtual Uri ServiceRelativeUri { get; set; } = new Uri(DefaultServiceRelativeUri, UriKind.Relative);

        /// <summary>
        /// The relative gateway registration URI. This may be overwritten by inheriting products.
        /// </summary>
        public virtual Uri GatewayProxyRelativeUri { get; set; } = new Uri(DefaultGatewayProxyRelativeUri, UriKind.Relative);

        /// <summary>
        /// Signature algorithm used for device claim JWT to DDP. 'RS256' is the default algorithm
        /// </summary>
        public string SignatureAlgorithm { get; set; } = JWTHeader.AlgRsaPKCS1256;
        
        /// <summary>
        /// Authentication source used in DDP device authentication.  
        /// </summary>
        public string AuthenticationSource { get; set; } = JWTHeader.AuthSha256CertificateHash;

        /// <summary>
        /// Starts at DefaultTokenLifetime, fifteen minutes, and is read-write per instance, so
        /// changing one registration's lifetime never changes the shared default or other
        /// instances.
        /// </summary>
        public TimeSpan TokenLifetime { get; set; } = DefaultTokenLifetime;

        /// <summary>
        /// Creates the base registration.
        /// </summary>
        /// <param name="deviceProperties">The device properties.</param>
        /// <param name="deviceManagerCommunicationProvider">The communication provider.</param>
        /// <exception cref="ArgumentNullException">deviceProperties
        /// or
        /// deviceManagerCommunicationProvider</exception>
        protected DeviceRegistrationBase(IDeviceProperties deviceProperties, ICommunicationProvider deviceManagerCommunicationProvider)
        {
            // Null is rejected here, so DeviceProperties is non-null after construction; the
            // setter is protected, so only derived classes can reassign it later.
            DeviceProperties = deviceProperties ?? throw new ArgumentNullException(nameof(deviceProperties));
            // Both arguments are checked before either field is used; a null provider fails at
            // construction instead of at the first BaseUri read.
            ServerCommunicationProvider = deviceManagerCommunicationProvider ?? throw new ArgumentNullException(nameof(deviceManagerCommunicationProvider));
        }

        /// <summary>
        /// Gets the device properties.
        /// </summary>
        /// <value>The device properties.</value>
        protected IDeviceProperties DeviceProperties { get; set; }

        /// <summary>
        /// Gets the server communication provider.
        /// </summary>
        public virtual ICommunicationProvider ServerCommunicationProvider { get; set; }

        /// <summary>
        /// ITenantInfo instance containing the info about current Tenant in context
        /// </summary>
        public virtual ITenantInfo TenantInfo { get; protected set; }

        /// <summary>
        /// The general base URI based on <see cref="ServerCommunicationProvider"/>>.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// The server communication provider is null or invalid server uri
        /// </exception>
        public virtual Uri BaseUri
        {
            get
            {
                // The setter is public and virtual, so the provider can be set to null after
                // construction; this check turns that into an InvalidOperationException rather
                // than a NullReferenceException.
                if (ServerCommunicationProvider == null)
                {
                    throw new InvalidOperationException("The ServerCommunicationProvider is null.");
                }

                // Verify the server url is a valid base URI
                // The server URL must parse as an absolute URI, because the relative
                // ServiceRelativeUri and GatewayProxyRelativeUri need an absolute base to resolve
                // against. A relative value such as "api/v1" fails here.
                if (!Uri.TryCreate(ServerCommunicationProvider.ServerInfo.ServerUrl, UriKind.Absolute, out Uri baseUri))
                {
                    // The message names ServerUrl and the Absolute kind, for example "The
                    // ServerUrl is an invalid Absolute Uri".
                    throw new InvalidOperationException($"The {nameof(ServerCommunicationProvider.ServerInfo.ServerUrl)} is an invalid {UriKind.Absolute} {nameof(Uri)}");
                }

                // A new Uri is parsed on every read, so later changes to the provider's server URL
                // show up without a cached value.
                return baseUri;
            }
        }
        
        /// <summary>
        /// Gets/Sets the agentId of the currently admitted device i.e. cert/jwt message will use this one
        /// </summary>
        public Guid AgentID { get; protected set; } = Guid.Empty;

        /// <summary>
        /// Gets/Sets the tenantId of the currently admitted device
        /// </summary>
        public string TenantID { get; protected set; }

        /// <summary>
        /// Gets the endpoint's locally detected service tag.
        /// </summary>
        public abstract string ServiceTag { get; }

        /// <summary>
        /// Gets the endpoint's service tag as defined by the server.
        /// </summary>
        public abstract string ServerDefinedServiceTag { get; }

        /// <summary>
        /// Gets the device validations of the endpoint.
        /// </summary>
        public abstract DeviceValidations DeviceValidations { get; }

        /// <summary>
        /// Retrieves the device claim in JWT format
        /// </summary>
        /// <param name="extraClaims">Claims to include in the token aside from the default ones</param>
        /// <returns>Device claim json string</returns>
        public abstract string GetAuthorizationHeader(IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Retrieves the device claim in JWT format
        /// </summary>
        /// <param name="webProxy">WebProxy for communication</param>
        /// <param name="extraClaims">Claims to include in the token aside from the default ones</param>
        /// <returns>Device claim json string</returns>
        public abstract string GetAuthorizationHeader(IWebProxy webProxy, IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Retrieves the device claim in JWT format
        /// </summary>
        /// <param name="webProxy">WebProxy for communication</param>
        /// <param name="utcOffset">The time offset from UTC to use for expiration calculation</param>
        /// <param name="extraClaims">Claims to include in the token aside from the default ones</param>
        /// <returns>Device claim json string</returns>
        public abstract string GetAuthorizationHeader(IWebProxy webProxy, TimeSpan? utcOffset, IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Retrieves the json source info used in the device claim
        /// </summary>
        /// <returns>Byte array of the source info json object</returns>
        public abstract byte[] GetAuthorizationHeaderSourceInfo();

        /// <summary>
        /// Registers device endpoint if not previously registered
        /// </summary>
        /// <returns>The reregister status</returns>
        public abstract ReregisterStatus RegisterEndpoint();

        /// <summary>
        /// Registers device endpoint if not previously registered
        /// </summary>
        /// <param name="webProxy">WebProxy for communication</param>
        /// <returns>The reregister status</returns>
        public abstract ReregisterStatus RegisterEndpoint(IWebProxy webProxy);

        /// <summary>
        /// Registers device endpoint
        /// </summary>
        /// <param name="forceReregistration">force device registration again</param>
        /// <returns>The reregister status</returns>
        public abstract ReregisterStatus RegisterEndpoint(bool forceReregistration);

        /// <summary>
        /// Registers device endpoint
        /// </summary>
        /// <param name="forceReregistration">force device registration again</param>
        /// <param name="webProxy">WebProxy for communication</param>
        /// <returns>The reregister status</returns>
        public abstract ReregisterStatus RegisterEndpoint(bool forceReregistration, IWebProxy webProxy);
                        
        /// <summary>
        /// Registers device endpoint to the given Tenant for first time if not previously registered
        /// </summary>
        /// <param name="tenantInfo">ITenantInfo containing Tenant name, TenantId, TenantPublicKey</param>
        /// <returns>The reregister status</returns>
        public abstract ReregisterStatus RegisterEndpoint(ITenantInfo tenantInfo);

        /// <summary>
        /// Registers device endpoint to the given Tenant for first time if not previously registered
        /// </summary>
        /// <param name="tenantInfo">ITenantInfo containing Tenant name, TenantId, TenantPublicKey</param>
        /// <param name="webProxy">WebProxy for communication</param>
        /// <returns>The reregister status</returns>
        public abstract ReregisterStatus RegisterEndpoint(ITenantInfo tenantInfo, IWebProxy webProxy);

        /// <summary>
        /// Registers device endpoint to the given Tenant for first time if not previously registered
        /// </summary>
        /// <param name="tenantInfo">TenantInfo containing Tenant name, TenantId, TenantPublicKey</param>
        /// <param name="forceReregistration">force device registration again with new retrieved tenantpublickey</param>
        /// <returns>The reregister status</returns>
        public abstract ReregisterStatus RegisterEndpoint(ITenantInfo tenantInfo, bool forceReregistration);

        /// <summary>
        /// Registers device endpoint to the given Tenant for first time if not previously registered
        /// </summary>
        /// <param name="tenantInfo">TenantInfo containing Tenant name, TenantId, TenantPublicKey</param>
        /// <param name="forceReregistration">force device registration again with new retrieved tenantpublickey</param>
        /// <param name="webProxy">WebProxy for communication</param>
        /// <returns>The reregister status</returns>
        public abstract ReregisterStatus RegisterEndpoint(ITenantInfo tenantInfo, bool forceReregistration, IWebProxy webProxy);

        /// <summary>
        /// MigrateToNewTenant will replace current registration context <see cref="IRegistrationStoreContext"/> with <paramref name="tenantInfo"/>
        /// </summary>
        /// <param name="oldTenantInfo">currently registered ITenantInfo containing Tenant name, TenantId, TenantPublicKey, to be migrated</param>
        /// <param name="tenantInfo">new ITenantInfo containing Tenant name, TenantId, TenantPublicKey</param>
        /// <remarks>This call will migrate the device registration to a new tenant and remove the old tenant cert, key and registration info on success</remarks>
        public abstract void MigrateToNewTenant(ITenantInfo oldTenantInfo, ITenantInfo tenantInfo);

        /// <summary>
        /// Get the tenant's certificates published on DDP. The base implementation returns none.
        /// </summary>
        /// <returns>enumerable of strings each corresponding to a cert with public key</returns>
        public virtual IEnumerable<string> GetTenantCertificate()
        {
            // Returns a shared empty array, never null, so callers can enumerate the result
            // without a null check.
            return Array.Empty<string>();
        }
    }
}
