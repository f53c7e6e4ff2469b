namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces.Example
{
    using Torritix.Client.Framework.Plugin.Communication.Interfaces;

    /// <summary>
    /// The caller's server information: the URL it was given.
    /// </summary>
    public class ServerInfo : IServerInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ServerInfo"/> class.
        /// </summary>
        /// <param name="serverUrl">The server URL.</param>
        public ServerInfo(string serverUrl)
        {
            this.ServerUrl = serverUrl;
        }

        /// <summary>
        /// Gets the server URL.
        /// </summary>
        public string ServerUrl { get; }
    }
}
