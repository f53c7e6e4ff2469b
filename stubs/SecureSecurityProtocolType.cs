// Stand-in for the client framework's SecureSecurityProtocolType; not the framework itself.
namespace Torritix.Client.Framework.Security.Interfaces
{
    /// <summary>
    /// Secure security protocols; each member carries the number of its System.Net.SecurityProtocolType counterpart.
    /// </summary>
    public enum SecureSecurityProtocolType
    {
        /// <summary>
        /// TLS 1.2.
        /// </summary>
        Tls12 = 3072,

        /// <summary>
        /// TLS 1.3.
        /// </summary>
        Tls13 = 12288,
    }
}
