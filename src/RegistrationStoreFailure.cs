namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Enum defining registration store sub error.
    /// </summary>
    public enum RegistrationStoreFailure
    {
        /// <summary>
        /// Value not set.
        /// </summary>
        NotSet = 0,

        /// <summary>
        /// Unable to write certificate to store.
        /// </summary>
        CertificateStoreFailure,

        /// <summary>
        /// Unable to write agent id to store.
        /// </summary>
        AgentIdStoreFailure,

        /// <summary>
        /// Unable to write tenant uuid to store.
        /// </summary>
        TenantUUIDFailure,

        /// <summary>
        /// Unable to write previous tenant public key to store - Deprecated
        /// </summary>
        TenantPublicKeyFailure,

        /// <summary>
        /// Unable to write previous tenant private key to store
        /// </summary>
        TenantPrivateKeyFailure,

        /// <summary>
        /// Unable to write previous tenant certificate to store
        /// </summary>
        TenantCertificateFailure,

        /// <summary>
        /// Unable to store validation flags.
        /// </summary>
        DeviceValidationsFailure,

        /// <summary>
        /// Unable to write registration public key to store
        /// </summary>
        RegistrationPublicKeyFailure,

        /// <summary>
        /// Unable to write registration private key to store
        /// </summary>
        RegistrationPrivateKeyFailure,

        /// <summary>
        /// Unable to write Ek Public key to store 
        /// </summary>
        EkPublicKeyFailure,

        /// <summary>
        /// Unable to write encryption public key to store
        /// </summary>
        EncryptionPublicKeyFailure,

        /// <summary>
        /// Unable to write encryption private key to store
        /// </summary>
        EncryptionPrivateKeyFailure,

        /// <summary>
        /// Unable to write EkEccCert to store
        /// </summary>
        EkEccCertFailure,

        /// <summary>
        /// Unable to write server date time offset to store
        /// </summary>
        ServerDateTimeOffsetFailure,

        /// <summary>
        /// Server defined service tag could not be saved
        /// </summary>
        ServerDefinedServiceTagFailure
    }
}
