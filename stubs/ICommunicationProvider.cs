// Stand-in for the client framework's ICommunicationProvider; not the framework itself.
namespace Torritix.Client.Framework.Plugin.Communication.Interfaces
{
    /// <summary>
    /// Provides what is needed to talk to a server.
    /// </summary>
    public interface ICommunicationProvider
    {
        /// <summary>
        /// Gets information about the server.
        /// </summary>
        IServerInfo ServerInfo { get; }
    }
}
