namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Status of a reregister attempt.
    /// </summary>
    public enum ReregisterStatus
    {
        /// <summary>
        /// Registration has been successful.
        /// </summary>
        Success,

        /// <summary>
        /// Registration did not complete at this time.
        /// </summary>
        Fail,

        /// <summary>
        /// Validation failed and was not able to complete during the 10 min cooldown, will retry after 10 mins
        /// </summary>
        IgnoredChallengeCooldown,

        /// <summary>
        /// The register process is not performed as device is already registered with the device framework.
        /// </summary>
        AlreadyRegistered
    }
}
