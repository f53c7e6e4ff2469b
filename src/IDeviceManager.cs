using System;
using System.Security.Cryptography.X509Certificates;
using Torritix.Client.Framework.Plugin.Communication.Interfaces;
using Torritix.Client.Framework.Security;

namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// To encapsulate the device registration details and also perform IoT operations w.r.t DDP
    /// </summary>
    public interface IDeviceManager
    {       
        /// <summary>
        /// Performs look up to the device's registration store to create a device manager context.
        /// </summary>
        /// <param name="communicationProvider">The http communication provider for all DDP interactions.</param>
        /// <param name="tenantInfo">The tenant provisioning info.</param>
        /// <returns>An <see cref="IDeviceManagerContext"/></returns>
        IDeviceManagerContext StartContext(ICommunicationProvider communicationProvider, ITenantInfo tenantInfo);

        /// <summary>
        /// To set the device properties
        /// </summary>
        /// <param name="deviceManagerContext">the context provided by DM initially</param>
        /// <param name="deviceProperties">device properties which needs to be saved using DM</param>
        void SetDeviceProperties(IDeviceManagerContext deviceManagerContext, IDeviceProperties deviceProperties);

        /// <summary>
        /// Get the device properties for device manager context bound to device
        /// </summary>
        /// <param name="deviceManagerContext">the context provided by DM initially</param>
        /// <returns>The device properties</returns>
        IDeviceProperties GetDeviceProperties(IDeviceManagerContext deviceManagerContext);

        /// <summary>
        /// To set the device registration
        /// </summary>
        /// <param name="deviceManagerContext">the context provided by DM initially</param>
        /// <param name="deviceRegistration">device registration which needs to be saved using DM</param>
        void SetDeviceRegistration(IDeviceManagerContext deviceManagerContext, IDeviceRegistration deviceRegistration);
        
        /// <summary>
        /// Get the device registration for device manager context bound to device
        /// </summary>
        /// <param name="deviceManagerContext">the context provided by DM initially</param>
        /// <returns>IDeviceRegistration instance for the device</returns>
        IDeviceRegistration GetDeviceRegistration(IDeviceManagerContext deviceManagerContext);

        /// <summary>
        /// Gets status of device registration
        /// </summary>
        /// <param name="deviceManagerContext">the context provided by DM initially</param>
        /// <returns>Is device registered with DDP</returns>
        bool IsRegistered(IDeviceManagerContext deviceManagerContext);

        /// <summary>
        /// Retrieves the public key of the server service for which secure communication session is being managed
        /// </summary>
        /// <param name="deviceManagerContext">the context provided by DM initially</param>
        PinnedArray<byte> ServerPublicKey(IDeviceManagerContext deviceManagerContext);

        /// <summary>
        /// Gets the device agentId
        /// </summary>
        /// <param name="deviceManagerContext">the context provided by DM initially</param>
        Guid AgentId(IDeviceManagerContext deviceManagerContext);

        /// <summary>
        /// Sets the signature and authentication parameters for JWS header creation
        /// </summary>
        /// <param name="deviceManagerContext">the context provided by DM initially</param>
        /// <param name="signatureAlgorithm">New signature algorithm</param>
        /// <param name="authenticationSource">New authentication source</param>
        void SetJwtParameters(IDeviceManagerContext deviceManagerContext, string signatureAlgorithm, string authenticationSource);

        /// <summary>
        /// DM crafts the device claim in JWT format to be sent in etchauthz header
        /// </summary>
        /// <param name="deviceManagerContext">the context provided by DM initially</param>
        /// <returns>The json string containing claim</returns>
        string GetDeviceClaimJwt(IDeviceManagerContext deviceManagerContext);

        /// <summary>
        /// Requests DM to sign the input byte array
        /// </summary>
        /// <param name="deviceManagerContext">the context provided by DM initially</param>
        /// <param name="data">the original data</param>
        /// <returns>the resultant base64 signature</returns>
        SecureByteArray SignData(IDeviceManagerContext deviceManagerContext, SecureByteArray data);

        /// <summary>
        /// Request DM with the secret to be used for Pii obfuscation for logging
        /// </summary>
        /// <param name="deviceManagerContext">the context provided by DM initially</param>
        /// <param name="piiObfuscationSeed">the shared secret.</param>
        void SetPiiObfuscationSeed(IDeviceManagerContext deviceManagerContext, PinnedArray<byte> piiObfuscationSeed);

        /// <summary>
        /// Validate device certificate used for authentication. If registered, check if the device certificate is valid
        /// </summary>
        /// <param name="deviceManagerContext">the context provided by DM initially</param>
        /// <exception cref="Torritix.Client.Framework.Security.SecurityFailureException">
        /// If the registered certificate is expired
        /// </exception>
        void ValidateDeviceCert(IDeviceManagerContext deviceManagerContext);
    }
}
