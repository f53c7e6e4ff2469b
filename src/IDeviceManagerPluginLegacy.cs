namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using Torritix.Client.Framework.Plugin.Communication.Interfaces;
    using Torritix.Client.Framework.Security;

    /// <summary>
    /// Legacy interface for the device manager plugin.
    /// </summary>
    public interface IDeviceManagerPluginLegacy : IDeviceManagerBase
    {
        /// <summary>
        /// Starts the device management instance context and returns
        /// what is needed by the Device Framework for making requests.
        /// </summary>
        /// <param name="communicationProvider">Communication information provider.</param>
        /// <param name="tenantInfo">Tenant information used for registration.</param>
        /// <returns>Device Manager Context</returns>
        IDeviceManagerContext StartContext(ICommunicationProvider communicationProvider, ITenantInfo tenantInfo);

        /// <summary>
        /// Sets the JWT claim parameters.
        /// </summary>
        /// <param name="deviceManagerContext">Context required to perform operations on this plugin.</param>
        /// <param name="signatureAlgorithm">JsonWebSignature.Algorithm claim.</param>
        /// <param name="authenticationSource">Server defined unique identifier, e.g. service tag.</param>
        void SetJwtParameters(IDeviceManagerContext deviceManagerContext, string signatureAlgorithm, string authenticationSource);

        /// <summary>
        /// Gets the DCF's signed JWT.
        /// </summary>
        /// <param name="deviceManagerContext">Context required to perform operations on this plugin.</param>
        /// <returns>A JWT used to identify the DCF to services.</returns>
        string GetDeviceClaimJwt(IDeviceManagerContext deviceManagerContext);
    }
}
