namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System;

    /// <summary>
    /// Hold context information about the caller probably containing the "who am i" information.
    /// </summary>
    public interface IDeviceManagerContext
    {
        /// <summary>
        /// Gets a value uniquely identifying the consumer of the agent framework. Can be used for context when needed.
        /// </summary>
        Guid ContextId { get; }
    }
}
