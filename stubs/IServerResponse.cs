// Stand-in for the client framework's IServerResponse; not the framework itself.
namespace Torritix.Client.Framework.Plugin.Communication.Interfaces
{
    /// <summary>
    /// Error messaging returned by a server.
    /// </summary>
    public interface IServerResponse
    {
    }
}
