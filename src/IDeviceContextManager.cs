namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using Torritix.Client.Framework.Security;
    using System;
    using System.Collections.Generic;
    using System.Net;

    /// <summary>
    /// Provides context for the device manager plugin.
    /// </summary>
    public interface IDeviceContextManager
    {
        /// <summary>
        /// Gets or sets the device properties used for registration.
        /// </summary>
        IDeviceProperties DeviceProperties { get; set; }

        /// <summary>
        /// Gets or sets the device registration information.
        /// </summary>
        IDeviceRegistration DeviceRegistration { get; set; }

        /// <summary>
        /// Gets a value indicating whether the device has already been registered
        /// to a Device Management Service.
        /// </summary>
        bool IsRegistered { get; }

        /// <summary>
        /// Gets the server's public key.
        /// </summary>
        PinnedArray<byte> ServerPublicKey { get; }

        /// <summary>
        /// Gets the agent ID provided by the server on register.
        /// </summary>
        Guid AgentId { get; }

        /// <summary>
        /// Gets or sets the obfuscation seed used for seeding (and thus clearing from memory) Pii wrapper classes.
        /// </summary>
        PinnedArray<byte> PiiObfuscationSeed { get; set; }

        /// <summary>
        /// Sets the JWT claim parameters.
        /// </summary>
        /// <param name="signatureAlgorithm">JsonWebSignature.Algorithm claim.</param>
        /// <param name="authenticationSource">Server defined unique identifier, e.g. service tag.</param>
        void SetJwtParameters(string signatureAlgorithm, string authenticationSource);

        /// <summary>
        /// Gets the DCF's signed JWT.
        /// </summary>
        /// <param name="extraClaims">Claims to include in token aside from the default AgentId, TenantId, and Sourceinfo.</param>
        /// <returns>A JWT used to identify the DCF to services.</returns>
        string GetDeviceClaimJwt(IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Gets the DCF's signed JWT.
        /// </summary>
        /// <param name="webProxy">Proxy information of DCF.</param>
        /// <param name="extraClaims">Claims to include in token aside from the default AgentId, TenantId, and Sourceinfo.</param>
        /// <returns>A JWT used to identify the DCF to services.</returns>
        string GetDeviceClaimJwt(IWebProxy webProxy, IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Gets the DCF's signed JWT.
        /// </summary>
        /// <param name="webProxy">Proxy information of DCF.</param>
        /// <param name="utcOffset">The timespan offset from UTC to use for expiration calculation.</param>
        /// <param name="extraClaims">Claims to include in token aside from the default AgentId, TenantId, and Sourceinfo.</param>
        /// <returns>A JWT used to identify the DCF to services.</returns>
        string GetDeviceClaimJwt(IWebProxy webProxy, TimeSpan? utcOffset, IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Returns the byte array of the json object used as the DCF's JWT device claim internal source info.
        /// </summary>
        /// <returns>
        /// Byte array of the json object utilized as the source info element in the DCF jwt.
        /// </returns>
        /// <remarks>
        /// To calculate the hash of the DCF's endpoint identity source info.
        /// </remarks>
        byte[] GetDeviceClaimJwtSourceInfo();

        /// <summary>
        /// Gets or sets the amount of time until the claim token issued by DCF expires.
        /// </summary>
        /// <value>
        /// Expires time of the token.
        /// </value>
        TimeSpan TokenLifetime { get; set; }
    }
}
