// Stand-in for the client framework's CertProperties; not the framework itself.
namespace Torritix.Client.Framework.Security
{
    /// <summary>
    /// Properties used to select a certificate.
    /// </summary>
    public class CertProperties
    {
    }
}
