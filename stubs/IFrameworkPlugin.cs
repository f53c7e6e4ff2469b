// Stand-in for the client framework's IFrameworkPlugin; not the framework itself.
namespace Torritix.Client.Framework.Common
{
    /// <summary>
    /// A plug-in that the client framework loads.
    /// </summary>
    public interface IFrameworkPlugin
    {
    }
}
