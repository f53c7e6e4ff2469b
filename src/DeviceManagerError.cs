namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Enum containing all errors for Device Management Plugin
    /// </summary>
    public enum DeviceManagerError
    {
        /// <summary>
        /// Value not set
        /// </summary>
        NotSet = 0,

        /// <summary>
        /// Secure store not available
        /// </summary>
        RegistrationStoreFailure,

        /// <summary>
        /// The tenant info is invalid
        /// </summary>
        TenantInfoFailure,

        /// <summary>
        /// The registration failed
        /// </summary>
        RegistrationFailed,

        /// <summary>
        /// The certificate signing request failed
        /// </summary>
        CsrFailed,

        /// <summary>
        /// Unable to retrieve the service tag
        /// </summary>
        ServiceTagRetrievalFailed,

        /// <summary>
        /// Could not get challenge
        /// </summary>
        ChallengeRequestFailed,

        /// <summary>
        /// Could not decrypt challenge
        /// </summary>
        DecryptChallengeFailed,

        /// <summary>
        /// Connection to the TPM failed
        /// </summary>
        TpmConnectionFailed,

        /// <summary>
        /// Secure store plugin not found
        /// </summary>
        SecureStoragePluginNotFound,

        /// <summary>
        /// A TPM error occurred
        /// </summary>
        TpmError,

        /// <summary>
        /// Secure store plugin unable to be loaded.
        /// </summary>
        SecureStoragePluginUnavailable,
    }
}
