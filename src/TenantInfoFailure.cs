namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Enum defining tenant info failures for known at compile time failures.
    /// </summary>
    /// <remarks>Will not be repository error</remarks>
    public enum TenantInfoFailure
    {
        /// <summary>
        /// Value not set.
        /// </summary>
        NotSet = 0,

        /// <summary>
        /// The tenant name is invalid.
        /// </summary>
        TenantNameInvalid,

        /// <summary>
        /// The tenant api key is invalid.
        /// </summary>
        TenantApiKeyInvalid,
    }
}
