namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System;

    /// <summary>
    /// Holds the on registration response information
    /// </summary>
    public class ResponseEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the registration response for the registration event.
        /// </summary>
        public IRegistrationResponse Response { get; set; }
    }
}
