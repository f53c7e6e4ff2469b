namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces.Exceptions
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Exception thrown when a server requests a device to reregister.
    /// Thrown when a server responds with a 401, possibly with an InvalidTokenResponse object.
    /// </summary>
    [Serializable]
    public class ReregistrationRequiredException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReregistrationRequiredException"/> class.
        /// </summary>
        /// <param name="message">Reason for the exception.</param>
        public ReregistrationRequiredException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReregistrationRequiredException"/> class.
        /// </summary>
        /// <param name="message">Reason for the exception.</param>
        /// <param name="inner">The inner exception this exception is wrapping.</param>
        public ReregistrationRequiredException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReregistrationRequiredException"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private ReregistrationRequiredException() : base()
        {
        }
    }
}
