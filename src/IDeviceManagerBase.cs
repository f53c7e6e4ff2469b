namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using Torritix.Client.Framework.Security;
    using System;

    /// <summary>
    /// Interface base.
    /// </summary>
    public interface IDeviceManagerBase
    {
        /// <summary>
        /// Gets the service tag.
        /// </summary>
        string ServiceTag { get; }

        /// <summary>
        /// Sets the device properties used for Device Manager.
        /// </summary>
        /// <param name="deviceManagerContext">Context required to perform operations on this plugin.</param>
        /// <param name="deviceProperties">Device properties of the device.</param>
        void SetDeviceProperties(IDeviceManagerContext deviceManagerContext, IDeviceProperties deviceProperties);

        /// <summary>
        /// Gets the device properties of the device.
        /// </summary>
        /// <param name="deviceManagerContext">Context required to perform operations on this plugin.</param>
        /// <returns>The device properties of the device.</returns>
        IDeviceProperties GetDeviceProperties(IDeviceManagerContext deviceManagerContext);

        /// <summary>
        /// Sets the device registration.
        /// </summary>
        /// <param name="deviceManagerContext">Context required to perform operations on this plugin.</param>
        /// <param name="deviceRegistration">Device registration object.</param>
        void SetDeviceRegistration(IDeviceManagerContext deviceManagerContext, IDeviceRegistration deviceRegistration);

        /// <summary>
        /// Gets the device registration.
        /// </summary>
        /// <param name="deviceManagerContext">Context required to perform operations on this plugin.</param>
        /// <returns>Device registration object.</returns>
        IDeviceRegistration GetDeviceRegistration(IDeviceManagerContext deviceManagerContext);

        /// <summary>
        /// Gets a value indicating whether the device has already been registered to the device manager service.
        /// </summary>
        /// <param name="deviceManagerContext">Context required to perform operations on this plugin.</param>
        /// <returns>True if the device has already registered. False otherwise.</returns>
        bool IsRegistered(IDeviceManagerContext deviceManagerContext);

        /// <summary>
        /// Gets the Server's public key.
        /// </summary>
        /// <param name="deviceManagerContext">Context required to perform operations on this plugin.</param>
        /// <returns>The server's public key.</returns>
        PinnedArray<byte> ServerPublicKey(IDeviceManagerContext deviceManagerContext);

        /// <summary>
        /// Gets the Agent ID.
        /// </summary>
        /// <param name="deviceManagerContext">Context required to perform operations on this plugin.</param>
        /// <returns>The Agent's Id.</returns>
        Guid AgentId(IDeviceManagerContext deviceManagerContext);

        /// <summary>
        /// Sets the obfuscation seed used for seeding (and thus clearing from memory) Pii wrapper classes.
        /// </summary>
        /// <param name="deviceManagerContext">Context required to perform operations on this plugin.</param>
        /// <param name="piiObfuscationSeed">Seed used to obfuscate PII data.</param>
        /// <exception cref="System.ArgumentNullException">deviceManagerContext</exception>
        void SetPiiObfuscationSeed(IDeviceManagerContext deviceManagerContext, PinnedArray<byte> piiObfuscationSeed);
    }
}
