namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Enum defining the registration failures for known at compile time failures.
    /// </summary>
    /// <remarks>
    /// This is the old collection, will remove when failure reasons are removed from registration response
    /// </remarks>
    public enum RegistrationFailure
    {
        /// <summary>
        /// The secure store is not available.
        /// </summary>
        StorageFailure,

        /// <summary>
        /// The result from the server is not a valid Guid
        /// </summary>
        InvalidAgentId
    }
}
