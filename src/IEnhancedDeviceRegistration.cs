namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using Torritix.Client.Framework.Security;
    using System.Net;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Provides management of device registration used in simple and custom enhanced device management plugin.
    /// </summary>
    /// <inheritdoc cref="IDeviceRegistration"/>
    public interface IEnhancedDeviceRegistration : IDeviceRegistration
    {
        /// <summary>
        /// Gets the RK Tpm public key used for credential activation.
        /// </summary>
        /// <remarks>
        /// A non-secure object because it is used as a certificate.
        /// </remarks>
        SecureByteArray RkTpmPublicKey { get; }

        /// <summary>
        /// Gets the encrypted Tpm Public key to be used as a certificate.
        /// </summary>
        /// <remarks>
        /// A non-secure object because it is used as a certificate.
        /// </remarks>
        SecureByteArray EncTpmPublicKey { get; }

        /// <summary>
        /// Gets the device's Ek Rsa certificate from the Tpm.
        /// </summary>
        /// <returns>The X509Certificate2 format of the device's Ek Cert.</returns>
        X509Certificate2 GetEkRsaCert();

        /// <summary>
        /// Gets the device's Ek ECC certificate from the Tpm.
        /// </summary>
        /// <returns>The X509Certificate2 format of the device's Ek Cert.</returns>
        X509Certificate2 GetEkEccCert();

        /// <summary>
        /// Sign a data buffer.
        /// </summary>
        /// <param name="data">The buffer containing the data that you want to sign.</param>
        /// <param name="digest">
        /// If the function succeeds, the function returns a BSTR variant that receives the digest of the data.
        /// </param>
        /// <param name="signature">
        /// If the function succeeds, the function returns a BSTR variant that receives the signature of the data.
        /// </param>>
        /// <returns>True if the function succeeds; otherwise, false.</returns>
        bool Sign(byte[] data, out byte[] digest, out byte[] signature);

        /// <summary>
        /// Sign a data buffer.
        /// </summary>
        /// <param name="data">The buffer containing the data that you want to sign.</param>
        /// <param name="digest">
        /// If the function succeeds, the function returns a BSTR variant that receives the digest of the data.
        /// </param>
        /// <param name="signature">
        /// If the function succeeds, the function returns a BSTR variant that receives the signature of the data.
        /// </param>>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <returns>True if the function succeeds; otherwise, false.</returns>
        bool Sign(byte[] data, out byte[] digest, out byte[] signature, IWebProxy webProxy);

        /// <summary>
        /// Decrypt a ciphertext using the device key from the server.
        /// </summary>
        /// <param name="cipherData">The data to decrypt.</param>
        /// <param name="data">If the function succeeds, receives a BSTR variant image of the decrypted data.</param>
        /// <returns>True if the function succeeds; otherwise, false.</returns>
        bool Decrypt(byte[] cipherData, out byte[] data);

        /// <summary>
        /// Decrypt a ciphertext using the device key from the server.
        /// </summary>
        /// <param name="cipherData">The data to decrypt.</param>
        /// <param name="data">If the function succeeds, receives a BSTR variant image of the decrypted data.</param>
        /// <param name="webProxy">WebProxy for communication.</param>
        /// <returns>True if the function succeeds; otherwise, false.</returns>
        bool Decrypt(byte[] cipherData, out byte[] data, IWebProxy webProxy);
    }
}
