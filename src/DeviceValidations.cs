namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System;

    /// <summary>
    /// Device attributes validated by registration server
    /// </summary>
    [Flags]
    public enum DeviceValidations
    {
        /// <summary>
        /// Service tag was found on the system and validated
        /// </summary>
        ServiceTagFound = 0x01,

        /// <summary>
        /// Endorsment Key provided by device matches Ek provided by the TPM manufacturer
        /// </summary>
        EkPublicKeyMatch = 0x02,

        /// <summary>
        /// CSR OAEP SHA-256 encrypted symmetric session key could be decrypted using TPM2_ActivateCredential function
        /// </summary>
        TpmActivateCredential = 0x04,

        /// <summary>
        /// TPM Vendor match EK manufacturer validation passed
        /// </summary>
        TpmVendorMatch = 0x08,

        /// <summary>
        /// RSA endrosment key certificate match validation passed
        /// </summary>
        EkEccCertMatch = 0x10,

        /// <summary>
        /// ECC endorsment key RSA certificate match, validation passed
        /// </summary>
        EkRsaCertMatch = 0x20,

        /// <summary>
        /// No Device Registration ID in DeviceValidations request
        /// </summary>
        InitialRegistration = 0x40,

        /// <summary>
        /// Provided endorsement key matches previously registered endorsement key
        /// </summary>
        EkMatchesPreviousRegistration = 0x80,

        /// <summary>
        /// Provided endorsement key has no RSA certificate in request (and no ECC, before ECC deprecation)
        /// </summary>
        EkRsaCertMissing = 0x100
    }
}
