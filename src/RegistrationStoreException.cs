using System;
using System.Runtime.Serialization;

namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// General exception for an <see cref="IRegistrationStoreFactory"/>.
    /// </summary>
    /// <seealso cref="Exception" />
    [Serializable]
    public class RegistrationStoreException : Exception
    {
        /// <summary>
        /// Gets the subError.
        /// </summary>
        /// <value>
        /// The subError.
        /// </value>
        public long SubError { get; private set; }

        /// <summary>
        /// Creates the exception.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="subError">The subError.</param>
        public RegistrationStoreException(string message, long subError)
        : base(message)
        {
            // SubError carries a numeric detail code next to the message; GetObjectData and the
            // serialization constructor keep it across a round trip.
            SubError = subError;
        }

        /// <summary>
        /// Creates the exception with an inner exception.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="subError">The subError.</param>
        /// <param name="inner">The inner.</param>
        public RegistrationStoreException(string message, long subError, Exception inner)
        : base(message, inner)
        {
            // The inner exception keeps the original failure while SubError holds the
            // store-specific code.
            SubError = subError;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationStoreException"/> class.
        /// </summary>
        public RegistrationStoreException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Exception"/> class with a specified error message.
        /// </summary>
        ///<param name="message"> Error message for exception</param>
        /// <remarks>SubError is set to 0 in this case</remarks>
        public RegistrationStoreException(string message) : base(message)
        {
            // Zero is written out explicitly; a long already defaults to zero, so this adds no
            // different value.
            SubError = 0;
        }

        /// <summary>
        /// Creates a new instance of <see cref="Exception"/> class with specified inner exception and error message along with sub error = 0
        /// </summary>
        /// <param name="message">Error message for exception</param>
        /// <param name="inner">The inner exception</param>
        public RegistrationStoreException(string message, Exception inner) : base(message, inner)
        {
            // As in the message-only constructor, no sub error is given, so the value is zero.
            SubError = 0;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegistrationStoreException"/> class with serialized data.
        /// </summary>
        /// <param name="serializationInfo">The <see cref="System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="streamingContext">The <see cref="System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
        ///<remarks> The exception is used for serialization/de-serialization of the object</remarks>
        protected RegistrationStoreException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
            // GetValue throws SerializationException if "SubError" is missing, so data written
            // without that entry by GetObjectData cannot be deserialized here. The key must match
            // the name used in GetObjectData.
            SubError = (long)serializationInfo.GetValue("SubError", typeof(long));
        }

        /// <summary>
        /// Writes the exception data, including the sub error, for serialization.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // A null info is passed on to the base method unchanged, so the base class produces
            // the null-argument error instead of this method.
            if (info != null)
            {
                // The entry is added before the base data; the key must stay identical to the one
                // the serialization constructor reads.
                info.AddValue("SubError", SubError);
            }
            base.GetObjectData(info, context);
        }
    }
}
