namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Enum containing TPM errors
    /// </summary>
    public enum TpmErrors
    {
        /// <summary>
        /// Indicating the value is not set, or no error occurred
        /// </summary>
        NotSet = 0,

        /// <summary>
        /// Indicates that an error occurred while retrieving the TPM's endorsement key.
        /// </summary>
        RetrieveEkFailure,

        /// <summary>
        /// Indicates that an error occurred while retrieving the TPM's storage root key.
        /// </summary>
        RetrieveSrkFailure,

        /// <summary>
        /// Indicates that the policy for the private key could not be retrieved from the TPM.
        /// </summary>
        PrkPolicyFailure,

        /// <summary>
        /// Indicates that the auth value for the private key could not be retrieved from the TPM.
        /// </summary>
        PrkAuthFailure,

        /// <summary>
        /// Indicates that the key could not be created within the TPM.
        /// </summary>
        CreateKeyFailure,

        /// <summary>
        /// Indicates that the key could not be loaded into the TPM.
        /// </summary>
        LoadKeyFailure,

        /// <summary>
        /// Indicates that the credential blob could not be activated with the TPM.
        /// </summary>
        ActivateCredentialFailure,

        /// <summary>
        /// Indicates that the TPM failed to sign the data.
        /// </summary>
        SignFailure,

        /// <summary>
        /// Indicates that the TPM failed to decrypt the data.
        /// </summary>
        DecryptFailure,

        /// <summary>
        /// Indicates the endorsment key could not be created in the TPM.
        /// </summary>
        CreateMissingEkFailure,

        /// <summary>
        /// Indicates the endorsment key could not be retrieved from the TPM.
        /// </summary>
        RetrieveTempEkFailure,

        /// <summary>
        /// Indicates the storage root key could not be created in the TPM.
        /// </summary>
        CreateMissingSrkFailure,

        /// <summary>
        /// Indicates the storage root key could not be retrieved from the TPM.
        /// </summary>
        RetrieveTempSrkFailure,
    }
}
