namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Header for JWT object used to register the device to the backend services.
    /// </summary>
    public static class JWTHeader
    {
        /// <summary>
        /// Authentication using SHA-256 hashing of the TPM Rk Public key.
        /// </summary>
        public const string AlgRsaPSS256 = "PS256";

        /// <summary>
        /// Authentication using SHA-256 hashing of the TPM Rk Public key.
        /// </summary>
        public const string AlgRsaPKCS1256 = "RS256";

        /// <summary>
        /// Authentication using SHA-384 hashing of the TPM Rk Public key.
        /// </summary>
        public const string AlgRsaPSS384 = "PS384";

        /// <summary>
        /// Authentication using embedded certificate.
        /// </summary>
        public const string AuthEmbeddedCertificate = "x5c";

        /// <summary>
        /// Authentication using SHA-256 hashing of the X5C certificate to verify the device is known.
        /// </summary>
        public const string AuthSha256CertificateHash = "x5t#S256";

        /// <summary>
        /// Authentication using SHA-384 hashing of the X5C certificate to verify the device is known.
        /// </summary>
        public const string AuthSha384CertificateHash = "x5t#S384";
    }
}
