// Stand-in for the client framework's IServerInfo; not the framework itself.
namespace Torritix.Client.Framework.Plugin.Communication.Interfaces
{
    /// <summary>
    /// Connection information about a server.
    /// </summary>
    public interface IServerInfo
    {
        /// <summary>
        /// Gets the server URL.
        /// </summary>
        string ServerUrl { get; }
    }
}
