// Stand-in for the client framework's ISslCertVerifier; not the framework itself.
namespace Torritix.Client.Framework.Security.Interfaces
{
    /// <summary>
    /// Verifies SSL/TLS certificates.
    /// </summary>
    public interface ISslCertVerifier
    {
    }
}
