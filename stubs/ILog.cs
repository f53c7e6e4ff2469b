// Stand-in for the client framework's ILog; not the framework itself.
namespace Torritix.Client.Framework.Common
{
    /// <summary>
    /// A log to write to.
    /// </summary>
    public interface ILog
    {
    }
}
