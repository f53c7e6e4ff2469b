namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System;
    using System.Net;

    /// <summary>
    /// Holds information about a failure attempt to register.
    /// </summary>
    [Serializable]
    public class FailureRegistrationResponse : IFailureRegistrationResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FailureRegistrationResponse"/> class.
        /// Default constructor for serialization.
        /// </summary>
        private FailureRegistrationResponse()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FailureRegistrationResponse"/> class.
        /// </summary>
        /// <param name="server">Server that was reached.</param>
        /// <param name="error">Registration failure.</param>
        /// <param name="description">Brief description of failure.</param>
        /// <param name="retry">Indicate the retry flag.</param>
        public FailureRegistrationResponse(string server, DeviceManagerError error, string description, bool retry)
        {
            // Server is checked first, so when both server and description are blank the exception
            // names server.
            if (string.IsNullOrWhiteSpace(server))
            {
                throw new ArgumentNullException(nameof(server));
            }

            // Description must carry non-whitespace text, while the error enum itself is not
            // checked.
            if (string.IsNullOrWhiteSpace(description))
            {
                throw new ArgumentNullException(nameof(description));
            }

            this.Server = server;
            // Any DeviceManagerError is accepted, including NotSet (0) and values outside the
            // enum.
            this.RegistrationError = error;
            this.Description = description;
            this.Retry = retry;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FailureRegistrationResponse"/> class.
        /// </summary>
        /// <param name="server">Server that was reached.</param>
        /// <param name="error">Registration failure.</param>
        /// <param name="description">Brief description of failure.</param>
        /// <param name="subError">Integer sub error for when the enum alone does not tell the whole story.</param>
        /// <param name="retry">Indicate the retry flag.</param>
        public FailureRegistrationResponse(string server, DeviceManagerError error, string description, long subError, bool retry)
            : this(server, error, description, retry)
        {
            // The chained constructor has already validated server and description. In the
            // four-argument form SubError stays 0.
            this.SubError = subError;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FailureRegistrationResponse"/> class.
        /// </summary>
        /// <param name="server">Server that was reached.</param>
        /// <param name="error">Registration failure.</param>
        /// <param name="description">Brief description of failure.</param>
        /// <param name="subError">Integer sub error for when the enum alone does not tell the whole story.</param>
        /// <param name="status">HttpStatus code.</param>
        /// <param name="retry">Indicate the retry flag.</param>
        public FailureRegistrationResponse(string server, DeviceManagerError error, string description, long subError, HttpStatusCode status, bool retry)
            : this(server, error, description, subError, retry)
        {
            // In the shorter constructors Status stays (HttpStatusCode)0, which has no named
            // member and prints as "0".
            this.Status = status;
        }

        /// <summary>
        /// Gets the server being reached.
        /// </summary>
        public string Server { get; set; }

        /// <summary>
        /// Gets the error that occurred while reaching the server indicating where in the process the failure occurred.
        /// </summary>
        public DeviceManagerError RegistrationError { get; set; }

        /// <summary>
        /// Gets the status of the Http response.
        /// </summary>
        public HttpStatusCode Status { get; set; }

        /// <summary>
        /// Gets the sub error that occurred while reaching the server.
        /// </summary>
        /// <example>
        /// In the case of a TPM error.
        /// </example>
        public long SubError { get; set; }

        /// <summary>
        /// Gets the description of the Http response.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets a value indicating whether to reattempt the challenge immediately.
        /// </summary>
        public bool Retry { get; set; }

        /// <summary>
        /// Retrieves a pretty print string of this registration response.
        /// </summary>
        /// <returns>A string representation of this request.</returns>
        public override string ToString()
        {
            return $"{nameof(this.Server)} - {this.Server}, {nameof(this.RegistrationError)} - {this.RegistrationError}, {nameof(this.Description)} - {this.Description}, {nameof(this.SubError)} - {this.SubError}, {nameof(this.Status)} - {this.Status}, {nameof(this.Retry)} - {this.Retry}";
        }
    }
}
