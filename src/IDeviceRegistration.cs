namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using Torritix.Client.Framework.Plugin.Communication.Interfaces;

    /// <summary>
    /// Device registration information
    /// </summary>
    public interface IDeviceRegistration
    {
        /// <summary>
        /// Gets the Communication provider used to talk to the device manager server
        /// </summary>
        ICommunicationProvider ServerCommunicationProvider { get; }

        /// <summary>
        /// Gets the tenant information used for registration
        /// </summary>
        ITenantInfo TenantInfo { get; }

        /// <summary>
        /// Gets a base URI for talking to the server
        /// </summary>
        Uri BaseUri { get; }

        /// <summary>
        /// Gets or sets a URI for accessing the server for services
        /// </summary>
        Uri ServiceRelativeUri { get; set; }

        /// <summary>
        /// Gets or sets a URI for accessing the server definition of the proxy Gateway URI
        /// </summary>
        Uri GatewayProxyRelativeUri { get; set; }

        /// <summary>
        /// The valid registration response event
        /// </summary>
        event EventHandler<ResponseEventArgs> RegistrationResponse;

        /// <summary>
        /// The newly assigned agent id
        /// </summary>
        Guid AgentID { get; }

        /// <summary>
        /// The device's tenantID
        /// </summary>
        string TenantID { get; }

        /// <summary>
        /// The Endpoint's service tag
        /// </summary>
        /// <remarks>Locally detected.</remarks>
        string ServiceTag { get; }

        /// <summary>
        /// The Endpoint's service tag as defined by the server
        /// </summary>
        string ServerDefinedServiceTag { get; }

        /// <summary>
        /// Device validations of the endpoint
        /// </summary>
        DeviceValidations DeviceValidations { get; }

        /// <summary>
        /// Registers the device to the Device Management Service. This register function will
        /// only register if the endpoint is not already registered or it has been requested
        /// by the Device Manager Server.
        /// </summary>
        /// <returns>Returns reregister status</returns>
        ReregisterStatus RegisterEndpoint();

        /// <summary>
        /// Registers the device to the Device Management Service. This register function will
        /// only register if the endpoint is not already registered or it has been requested
        /// by the Device Manager Server.
        /// </summary>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <returns>Returns reregister status</returns>
        ReregisterStatus RegisterEndpoint(IWebProxy webProxy);

        /// <summary>
        /// Registers the device to the Device Management Service.
        /// </summary>
        /// <param name="forceReregistration">Force a reregistration</param>
        /// <returns>Returns reregister status</returns>
        ReregisterStatus RegisterEndpoint(bool forceReregistration);

        /// <summary>
        /// Registers the device to the Device Management Service.
        /// </summary>
        /// <param name="forceReregistration">Force a reregistration</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <returns>Returns reregister status</returns>
        ReregisterStatus RegisterEndpoint(bool forceReregistration, IWebProxy webProxy);

        /// <summary>
        /// Registers the device to the Device Management Service. This register function will
        /// only register if the endpoint is not already registered or it has been requested
        /// by the Server.
        /// </summary>
        /// <param name="tenantInfo">Tenant information override for registration.</param>
        /// <returns>Returns reregister status</returns>
        ReregisterStatus RegisterEndpoint(ITenantInfo tenantInfo);

        /// <summary>
        /// Registers the device to the Device Management Service. This register function will
        /// only register if the endpoint is not already registered or it has been requested
        /// by the Device Manager Server.
        /// </summary>
        /// <param name="tenantInfo">Tenant information override for registration.</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <returns>Returns reregister status</returns>
        ReregisterStatus RegisterEndpoint(ITenantInfo tenantInfo, IWebProxy webProxy);

        /// <summary>
        /// Registers the device to the Device Management Service.
        /// </summary>
        /// <param name="tenantInfo">Tenant information used for registration.</param>
        /// <param name="forceReregistration">Force a reregistration</param>
        /// <returns>Returns reregister status</returns>
        ReregisterStatus RegisterEndpoint(ITenantInfo tenantInfo, bool forceReregistration);

        /// <summary>
        /// Registers the device to the Device Management Service.
        /// </summary>
        /// <param name="tenantInfo">Tenant information used for registration.</param>
        /// <param name="forceReregistration">Force a reregistration</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <returns>Returns reregister status</returns>
        ReregisterStatus RegisterEndpoint(ITenantInfo tenantInfo, bool forceReregistration, IWebProxy webProxy);

        /// <summary>
        /// Gets the authorization header for the registered device or null if the device is not registered.
        /// </summary>
        /// <param name="extraClaims">Claims to include in token aside from the default AgentId, TenantId, and Sourceinfo.</param>
        /// <returns>JWT of the registered device or null.</returns>
        string GetAuthorizationHeader(IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Gets the authorization header for the registered device or null if the device is not registered.
        /// </summary>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <param name="extraClaims">Claims to include in token aside from the default AgentId, TenantId, and Sourceinfo.</param>
        /// <returns>JWT of the registered device or null.</returns>
        string GetAuthorizationHeader(IWebProxy webProxy, IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Gets the authorization header for the registered device or null if the device is not registered.
        /// </summary>
        /// <param name="webProxy">Web proxy (optional).</param>
        /// <param name="utcOffset">The time offset from UTC to use for expiration calculation.</param>
        /// <param name="extraClaims">Claims to include in token aside from the default AgentId, TenantId, and Sourceinfo.</param>
        /// <returns>JWT of the registered device or null.</returns>
        /// <remarks>
        /// See <see cref="IDeviceContextManager.GetDeviceClaimJwt(IWebProxy, TimeSpan?, IDictionary{string, string})"/> for more information about what is
        /// in the JWT and its security.
        /// </remarks>
        string GetAuthorizationHeader(IWebProxy webProxy, TimeSpan? utcOffset, IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Returns the byte array of the json object used as the DCF's JWT device claim internal source info.
        /// </summary>
        /// <returns>
        /// Byte array of the json object utilized as the source info element in the DCF jwt.
        /// </returns>
        /// <remarks>
        /// To calculate the hash of the DCF's endpoint identity source info.
        /// </remarks>
        byte[] GetAuthorizationHeaderSourceInfo();

        /// <summary>
        /// Gets the tenant certificate chain.
        /// </summary>
        /// <returns>The certificate chain of the tenant.</returns>
        IEnumerable<string> GetTenantCertificate();

        /// <summary>
        /// Gets or sets the JsonWebSignature.Algorithm claim
        /// </summary>
        string SignatureAlgorithm { get; set; }

        /// <summary>
        /// Gets or sets the server defined unique identifier, e.g. service tag.
        /// </summary>
        string AuthenticationSource { get; set; }

        /// <summary>
        /// Gets or sets the amount of time until the claim token issued by DCF expires.
        /// </summary>
        /// <value>
        /// Expires time of the token.
        /// </value>
        /// <remarks>
        /// Default value: 15 minutes
        /// </remarks>
        TimeSpan TokenLifetime { get; set; }
    }
}
