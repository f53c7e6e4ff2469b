namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces.Example
{
    using Torritix.Client.Framework.Security.Interfaces;

    /// <summary>
    /// The caller's certificate verifier, handed to the communication provider.
    /// </summary>
    public class SslCertVerifier : ISslCertVerifier
    {
    }
}
