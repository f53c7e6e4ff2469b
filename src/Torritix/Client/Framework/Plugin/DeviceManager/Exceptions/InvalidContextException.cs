namespace Torritix.Client.Framework.Plugin.DeviceManager.Exceptions
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Exception thrown when an expired or null <see cref="IDeviceManagerContext"/> is passed.
    /// </summary>
    [Serializable]
    public class InvalidContextException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidContextException"/> class.
        /// </summary>
        /// <param name="message">Reason for the exception.</param>
        public InvalidContextException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidContextException"/> class.
        /// </summary>
        /// <param name="message">Reason for the exception.</param>
        /// <param name="inner">The inner exception to wrap with this exception.</param>
        public InvalidContextException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidContextException"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        private InvalidContextException() : base()
        {
        }
    }
}
