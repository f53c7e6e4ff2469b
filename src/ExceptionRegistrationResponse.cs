namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Holds information about a failure attempt to register.
    /// </summary>
    [Serializable]
    public class ExceptionRegistrationResponse : IExceptionRegistrationResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExceptionRegistrationResponse"/> class.
        /// Default constructor for serialization.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private ExceptionRegistrationResponse() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExceptionRegistrationResponse"/> class.
        /// </summary>
        /// <param name="server">Server that was reached.</param>
        /// <param name="exceptions">Exceptions encountered while reaching the server.</param>
        /// <param name="retry">Indicate the retry flag.</param>
        public ExceptionRegistrationResponse(string server, AggregateException exceptions, bool retry)
        {
            // Server is checked before exceptions, so when both are invalid the error names
            // server.
            if (string.IsNullOrWhiteSpace(server))
            {
                throw new ArgumentNullException(nameof(server));
            }

            this.Server = server;
            // Only null is rejected. An AggregateException with no inner exceptions is accepted.
            this.Exceptions = exceptions ?? throw new ArgumentNullException(nameof(exceptions));
            this.Retry = retry;
        }

        /// <summary>
        /// Gets the server being reached.
        /// </summary>
        public string Server { get; set; }

        /// <summary>
        /// Gets the exceptions that occurred while reaching the server.
        /// </summary>
        public AggregateException Exceptions { get; set; }

        /// <summary>
        /// Gets the retry flag of exception reaching server.
        /// </summary>
        public bool Retry { get; set; }
    }
}
