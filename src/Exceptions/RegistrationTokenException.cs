namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces.Exceptions
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Exception thrown when the header cannot be created.
    /// </summary>
    [Serializable]
    public class RegistrationTokenException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationTokenException"/> class.
        /// </summary>
        /// <param name="message">Reason for the exception.</param>
        public RegistrationTokenException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationTokenException"/> class.
        /// </summary>
        /// <param name="message">Reason for the exception.</param>
        /// <param name="inner">The inner exception this exception is wrapping.</param>
        public RegistrationTokenException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationTokenException"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private RegistrationTokenException() : base()
        {
        }
    }
}
