namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System;

    /// <summary>
    /// Interface for reporting a registration success
    /// </summary>
    public interface ISuccessRegistrationResponse : IRegistrationResponse
    {
        /// <summary>
        /// Gets the agent id
        /// </summary>
        /// <remarks>
        /// Contains the guid assigned to the endpoint AND has been stored in the registration store.
        /// </remarks>
        Guid AgentId { get; }

        /// <summary>
        /// Gets the tenant uuid returned by the authorization server.
        /// </summary>
        string TenantUuid { get; }

        /// <summary>
        /// Gets the sub error for a registration failure.
        /// </summary>
        /// <remarks>
        /// Success reasons not defined at this time.
        /// </remarks>
        long SubError { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is already registered.
        /// </summary>
        /// <value>
        ///   <c>true</c> if it represents already registered, this status is returned when checking current registration status; otherwise, <c>false</c>.
        /// </value>
        bool AlreadyRegistered { get; }
    }
}
