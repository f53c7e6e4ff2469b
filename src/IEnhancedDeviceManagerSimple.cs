namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using Torritix.Client.Framework.Common;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Net;

    /// <summary>
    /// Interface for an enhanced device management plugin that does not separate responsibilities.
    /// </summary>
    /// <inheritdoc cref="IFrameworkPlugin"/>
    public interface IEnhancedDeviceManagerSimple : IFrameworkPlugin
    {
        /// <summary>
        /// Triggered when a registration event occurs.
        /// </summary>
        event System.EventHandler<ResponseEventArgs> RegistrationResponse;

        /// <summary>
        /// Gets the json web token providing the device claim to the caller.
        /// </summary>
        /// <param name="server">The server from which this device's certificate has been issued.</param>
        /// <param name="extraClaims">Claims to include in token aside from the default AgentId, TenantId, and Sourceinfo.</param>
        /// <returns>The device's token.</returns>
        Task<string> GetJwt(string server, IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Gets the json web token providing the device claim to the caller.
        /// </summary>
        /// <param name="server">The server from which this device's certificate has been issued.</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <param name="extraClaims">Claims to include in token aside from the default AgentId, TenantId, and Sourceinfo.</param>
        /// <returns>The device's token.</returns>
        Task<string> GetJwt(string server, IWebProxy webProxy, IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Gets the json web token providing the device claim to the caller.
        /// </summary>
        /// <param name="server">The server from which this device's certificate has been issued.</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <param name="utcOffset">The timespan offset from UTC to use for expiration calculation.</param>
        /// <param name="extraClaims">Claims to include in token aside from the default AgentId, TenantId, and Sourceinfo.</param>
        /// <returns>The device's token.</returns>
        Task<string> GetJwt(string server, IWebProxy webProxy, System.TimeSpan? utcOffset, IDictionary<string, string> extraClaims = null);

        /// <summary>
        /// Returns the byte array of the json object used as the DCF's JWT device claim internal source info.
        /// </summary>
        /// <param name="server">The server from which this device's certificate has been issued.</param>
        /// <returns>
        /// Byte array of the json object utilized as the source info element in the DCF jwt.
        /// </returns>
        /// <remarks>
        /// To calculate the hash of the DCF's endpoint identity source info.
        /// </remarks>
        Task<byte[]> GetJwtSourceInfo(string server);

        /// <summary>
        /// Reregisters the device whether it is already registered or not.
        /// </summary>
        /// <param name="server">The server with which to register.</param>
        /// <returns>A task with the registration status for the registration attempt (although eventual).</returns>
        Task<ReregisterStatus> Reregister(string server);

        /// <summary>
        /// Reregisters the device whether it is already registered or not.
        /// </summary>
        /// <param name="server">The server with which to register.</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <returns>A task with the registration status for the registration attempt (although eventual).</returns>
        Task<ReregisterStatus> Reregister(string server, IWebProxy webProxy);

        /// <summary>
        /// Sign a data buffer.
        /// </summary>
        /// <param name="data">The buffer containing the data that you want to sign.</param>
        /// <param name="server">The server with which to decrypt.</param>
        /// <returns>
        /// If the function succeeds, the function returns an array of two buffers.
        /// The first buffer contains the digest of the data.
        /// The second buffer contains the signature of the data.
        /// </returns>
        Task<(byte[], byte[])> Sign(byte[] data, string server);

        /// <summary>
        /// Sign a data buffer.
        /// </summary>
        /// <param name="data">The buffer containing the data that you want to sign.</param>
        /// <param name="server">The server with which to decrypt.</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <returns>
        /// If the function succeeds, the function returns an array of two buffers.
        /// The first buffer contains the digest of the data.
        /// The second buffer contains the signature of the data.
        /// </returns>
        Task<(byte[], byte[])> Sign(byte[] data, string server, IWebProxy webProxy);

        /// <summary>
        /// Decrypt a ciphertext using the device key from the server.
        /// </summary>
        /// <param name="ciphertext">The data to decrypt.</param>
        /// <param name="server">The server with which to decrypt.</param>
        /// <returns>The decrypted ciphertext.</returns>
        Task<byte[]> Decrypt(byte[] ciphertext, string server);

        /// <summary>
        /// Decrypt a ciphertext using the device key from the server.
        /// </summary>
        /// <param name="ciphertext">The data to decrypt.</param>
        /// <param name="server">The server with which to decrypt.</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <returns>The decrypted ciphertext.</returns>
        Task<byte[]> Decrypt(byte[] ciphertext, string server, IWebProxy webProxy);

        /// <summary>
        /// Gets the tenant id assigned to the device.
        /// </summary>
        /// <param name="server">The server with which to retreive the tenant id.</param>
        /// <returns>A string representation of the device's agent id.</returns>
        Task<string> GetTenantId(string server);
    }
}
