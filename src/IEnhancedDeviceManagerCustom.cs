namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using Torritix.Client.Framework.Common;
    using System.Collections.Generic;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading.Tasks;
    using System.Net;

    /// <summary>
    /// Interface for an enhanced device management plugin that separates responsibilities.
    /// </summary>
    /// <inheritdoc cref="IFrameworkPlugin"/>
    public interface IEnhancedDeviceManagerCustom : IFrameworkPlugin
    {
        /// <summary>
        /// Gets the json web token providing the device claim to the caller.
        /// </summary>
        /// <param name="server">The server from which this device's certificate has been issued.</param>
        /// <param name="resourcePaths">POCO containing resource paths used for registration.</param>
        /// <param name="certPinList">The list of certificate pins for the registration server.</param>
        /// <param name="extraClaims">Claims to include in token aside from the default AgentId, TenantId, and Sourceinfo.</param>
        /// <seealso cref="EnhancedRegistrationResourcePaths"/>
        /// <returns>The device's token.</returns>
        Task<string> GetJwt(string server, EnhancedRegistrationResourcePaths resourcePaths, List<string> certPinList, IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Gets the json web token providing the device claim to the caller.
        /// </summary>
        /// <param name="server">The server from which this device's certificate has been issued.</param>
        /// <param name="resourcePaths">POCO containing resource paths used for registration.</param>
        /// <param name="certPinList">The list of certificate pins for the registration server.</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <param name="extraClaims">Claims to include in token aside from the default AgentId, TenantId, and Sourceinfo.</param>
        /// <seealso cref="EnhancedRegistrationResourcePaths"/>
        /// <returns>The device's token.</returns>
        Task<string> GetJwt(string server, EnhancedRegistrationResourcePaths resourcePaths, List<string> certPinList, IWebProxy webProxy, IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Gets the json web token providing the device claim to the caller.
        /// </summary>
        /// <param name="server">The server from which this device's certificate has been issued.</param>
        /// <param name="resourcePaths">POCO containing resource paths used for registration.</param>
        /// <param name="certPinList">The list of certificate pins for the registration server.</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <param name="utcOffset">The timespan offset from UTC to use for expiration calculation.</param>
        /// <param name="extraClaims">Claims to include in token aside from the default AgentId, TenantId, and Sourceinfo.</param>
        /// <seealso cref="EnhancedRegistrationResourcePaths"/>
        /// <returns>The device's token.</returns>
        Task<string> GetJwt(string server, EnhancedRegistrationResourcePaths resourcePaths, List<string> certPinList, IWebProxy webProxy, System.TimeSpan? utcOffset, IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Reregisters the device whether it is already registered or not.
        /// </summary>
        /// <param name="server">The server with which to register.</param>
        /// <param name="resourcePaths">POCO containing resource paths used for registration.</param>
        /// <param name="certPinList">The list of cert pins issued by the server.</param>
        /// <seealso cref="EnhancedRegistrationResourcePaths"/>
        /// <returns>A task with the registration status for the registration attempt (although eventual).</returns>
        Task<ReregisterStatus> Reregister(string server, EnhancedRegistrationResourcePaths resourcePaths, List<string> certPinList);

        /// <summary>
        /// Reregisters the device whether it is already registered or not.
        /// </summary>
        /// <param name="server">The server with which to register.</param>
        /// <param name="resourcePaths">POCO containing resource paths used for registration.</param>
        /// <param name="certPinList">The list of cert pins issued by the server.</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <seealso cref="EnhancedRegistrationResourcePaths"/>
        /// <returns>A task with the registration status for the registration attempt (although eventual).</returns>
        Task<ReregisterStatus> Reregister(string server, EnhancedRegistrationResourcePaths resourcePaths, List<string> certPinList, IWebProxy webProxy);

        /// <summary>
        /// Sign a data buffer.
        /// </summary>
        /// <param name="data">The buffer containing the data that you want to sign.</param>
        /// <param name="server">The server with which to decrypt.</param>
        /// <param name="resourcePaths">POCO containing resource paths used for registration.</param>
        /// <param name="certPinList">The list of cert pins issued by the server.</param>
        /// <seealso cref="EnhancedRegistrationResourcePaths"/>
        /// <returns>
        /// If the function succeeds, the function returns an array of two buffers.
        /// The first buffer contains the digest of the data.
        /// The second buffer contains the signature of the data.
        /// </returns>
        Task<(byte[], byte[])> Sign(byte[] data, string server, EnhancedRegistrationResourcePaths resourcePaths, List<string> certPinList);

        /// <summary>
        /// Sign a data buffer.
        /// </summary>
        /// <param name="data">The buffer containing the data that you want to sign.</param>
        /// <param name="server">The server with which to decrypt.</param>
        /// <param name="resourcePaths">POCO containing resource paths used for registration.</param>
        /// <param name="certPinList">The list of cert pins issued by the server.</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <seealso cref="EnhancedRegistrationResourcePaths"/>
        /// <returns>
        /// If the function succeeds, the function returns an array of two buffers.
        /// The first buffer contains the digest of the data.
        /// The second buffer contains the signature of the data.
        /// </returns>
        Task<(byte[], byte[])> Sign(byte[] data, string server, EnhancedRegistrationResourcePaths resourcePaths, List<string> certPinList, IWebProxy webProxy);

        /// <summary>
        /// Decrypt a ciphertext using the device key from the server.
        /// </summary>
        /// <param name="ciphertext">The data to decrypt.</param>
        /// <param name="server">The server with which to decrypt.</param>
        /// <param name="resourcePaths">POCO containing resource paths used for registration.</param>
        /// <param name="certPinList">The list of cert pins issued by the server.</param>
        /// <seealso cref="EnhancedRegistrationResourcePaths"/>
        /// <returns>The decrypted ciphertext.</returns>
        Task<byte[]> Decrypt(byte[] ciphertext, string server, EnhancedRegistrationResourcePaths resourcePaths, List<string> certPinList);

        /// <summary>
        /// Decrypt a ciphertext using the device key from the server.
        /// </summary>
        /// <param name="server">The server with which to decrypt.</param>
        /// <param name="ciphertext">The data to decrypt.</param>
        /// <param name="resourcePaths">POCO containing resource paths used for registration.</param>
        /// <param name="certPinList">The list of cert pins issued by the server.</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <seealso cref="EnhancedRegistrationResourcePaths"/>
        /// <returns>The decrypted ciphertext.</returns>
        Task<byte[]> Decrypt(byte[] ciphertext, string server, EnhancedRegistrationResourcePaths resourcePaths, List<string> certPinList, IWebProxy webProxy);

        /// <summary>
        /// Gets the agent id assigned to the device.
        /// </summary>
        /// <param name="server">The server with which to retreive the agent id.</param>
        /// <param name="resourcePaths">POCO containing resource paths used for registration.</param>
        /// <param name="certPinList">The list of cert pins issued by the server.</param>
        /// <seealso cref="EnhancedRegistrationResourcePaths"/>
        /// <returns>A string representation of the device's agent id.</returns>
        Task<string> GetAgentId(string server, EnhancedRegistrationResourcePaths resourcePaths, List<string> certPinList);

        /// <summary>
        /// Gets the tenant id assigned to the device.
        /// </summary>
        /// <param name="server">The server with which to retreive the tenant id.</param>
        /// <param name="resourcePaths">POCO containing resource paths used for registration.</param>
        /// <param name="certPinList">The list of cert pins issued by the server.</param>
        /// <seealso cref="EnhancedRegistrationResourcePaths"/>
        /// <returns>A string representation of the device's agent id.</returns>
        Task<string> GetTenantId(string server, EnhancedRegistrationResourcePaths resourcePaths, List<string> certPinList);

        /// <summary>
        /// Gets the tenant certificate chain assigned to the device.
        /// </summary>
        /// <param name="server">The server with which to retreive the tenant id.</param>
        /// <param name="resourcePaths">POCO containing resource paths used for registration.</param>
        /// <param name="certPinList">The list of cert pins issued by the server.</param>
        /// <seealso cref="EnhancedRegistrationResourcePaths"/>
        /// <returns>A string collection representation of the tenants certificate.</returns>
        Task<IEnumerable<string>> GetTenantCertChain(string server, EnhancedRegistrationResourcePaths resourcePaths, List<string> certPinList);

        /// <summary>
        /// Gets the device validation flags for the current device registration.
        /// </summary>
        /// <param name="server">The server from which this device's certificate has been issued.</param>
        /// <param name="resourcePaths">POCO containing resource paths used for registration.</param>
        /// <param name="certPinList">The list of cert pins issued by the server.</param>
        /// <seealso cref="EnhancedRegistrationResourcePaths"/>
        /// <returns>A <see cref="DeviceValidations"/> object.</returns>
        /// <remarks>
        /// For retrieving the device validation flags.  
        /// </remarks>
        Task<DeviceValidations> GetDeviceValidationFlags(string server, EnhancedRegistrationResourcePaths resourcePaths, List<string> certPinList);

        /// <summary>
        /// Gets the device's Ek Rsa cert.
        /// </summary>
        /// <returns>The TPM's EK Rsa public key.</returns>
        Task<X509Certificate2> GetEkRsaCert();
    }
}
