namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System;

    /// <summary>
    /// Interface for reporting a registration exception e.g. reaching the registration server
    /// </summary>
    public interface IExceptionRegistrationResponse : IRegistrationResponse
    {
        /// <summary>
        /// Gets the exceptions that occurred.
        /// </summary>
        AggregateException Exceptions { get; }

        /// <summary>
        /// Gets the retry bool flag from the exception response of the server.
        /// </summary>
        /// <value>
        /// The retry flag.
        /// </value>
        bool Retry { get; }
    }
}
