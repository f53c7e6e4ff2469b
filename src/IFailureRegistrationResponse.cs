namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System.Net;

    /// <summary>
    /// Interface for reporting a registration failure
    /// </summary>
    public interface IFailureRegistrationResponse : IRegistrationResponse
    {
        /// <summary>
        /// Gets the failure.
        /// </summary>
        DeviceManagerError RegistrationError { get; }

        /// <summary>
        /// Gets the status of the failure
        /// </summary>
        HttpStatusCode Status { get; }

        /// <summary>
        /// Gets the sub error for a registration failure.
        /// </summary>
        long SubError { get; }

        /// <summary>
        /// Gets the description of the failure.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Gets the retry bool flag from the failure response of the server.
        /// </summary>
        /// <value>
        /// The retry flag.
        /// </value>
        bool Retry { get; }
    }
}
