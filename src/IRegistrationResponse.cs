namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// interface for a registration response returned by register.
    /// </summary>
    public interface IRegistrationResponse
    {
        /// <summary>
        /// Gets the server that was reached.
        /// </summary>
        string Server { get; }
    }
}
