// Stand-in for the client framework's SecureByteArray; not the framework itself.
namespace Torritix.Client.Framework.Security
{
    /// <summary>
    /// A byte array held securely.
    /// </summary>
    public class SecureByteArray
    {
    }
}
