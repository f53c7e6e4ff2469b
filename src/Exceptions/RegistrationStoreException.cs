namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces.Exceptions
{
    using System;

    /// <summary>
    /// Registration store exception for registration.
    /// Thrown after register endpoint.
    /// </summary>
    [Serializable]
    public class RegistrationStoreException : Exception
    {
        /// <summary>
        /// Gets the sub error code describing the stor failure.
        /// </summary>
        public long SubError { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationStoreException" /> class.
        /// </summary>
        /// <param name="message">Reason for the exception.</param>
        /// <param name="subError">More detail about the failure.</param>
        public RegistrationStoreException(string message, long subError)
        : base(message)
        {
            // Any long is stored as given. It is not checked against RegistrationStoreFailure.
            this.SubError = subError;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationStoreException" /> class.
        /// </summary>
        /// <param name="message">Reason for the exception.</param>
        /// <param name="subError">More detail about the failure.</param>
        /// <param name="inner">The inner exception this exception is wrapping.</param>
        public RegistrationStoreException(string message, long subError, Exception inner)
        : base(message, inner)
        {
            this.SubError = subError;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationStoreException" /> class.
        /// </summary>
        public RegistrationStoreException()
        : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationStoreException" /> class.
        /// </summary>
        /// <param name="message">Reason for the exception.</param>
        public RegistrationStoreException(string message)
        : base(message)
        {
            // An explicit 0 matches what the parameterless constructor leaves, which equals
            // RegistrationStoreFailure.NotSet.
            this.SubError = 0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationStoreException" /> class.
        /// </summary>
        /// <param name="message">Reason for the exception.</param>
        /// <param name="inner">The inner exception this exception is wrapping.</param>
        public RegistrationStoreException(string message, Exception inner)
        : base(message, inner)
        {
            // As in the message-only form, 0 here means RegistrationStoreFailure.NotSet, i.e. no
            // sub error recorded.
            this.SubError = 0;
        }
    }
}
