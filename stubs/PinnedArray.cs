// Stand-in for the client framework's PinnedArray<T>; not the framework itself.
namespace Torritix.Client.Framework.Security
{
    /// <summary>
    /// An array pinned in memory.
    /// </summary>
    /// <typeparam name="T">The element type.</typeparam>
    public class PinnedArray<T>
    {
    }
}
