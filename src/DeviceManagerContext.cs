namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System;
    using System.Security.Cryptography;

    /// <summary>
    /// The context for plugins that don't manage state.
    /// </summary>
    [Serializable]
    public sealed class DeviceManagerContext : IDeviceManagerContext, IEquatable<DeviceManagerContext>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceManagerContext"/> class.
        /// Default constructor for serialization.
        /// </summary>
        private DeviceManagerContext()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceManagerContext"/> class.
        /// </summary>
        /// <param name="contextId">Security identifier of caller</param>
        public DeviceManagerContext(Guid contextId)
        {
            // Guid.Empty counts as a missing id. ArgumentNullException derives from
            // ArgumentException, so callers catching either still see it.
            if (contextId == Guid.Empty)
            {
                throw new ArgumentNullException(nameof(contextId));
            }

            this.ContextId = contextId;
        }

        /// <summary>
        /// Gets or sets the context identifier.
        /// </summary>
        public Guid ContextId { get; set; }

        /// <summary>
        /// Uses the <see cref="ContextId"/> for equality ONLY. This should not be used for security purposes.
        /// </summary>
        /// <param name="other">Context to compare to the current context</param>
        /// <returns>Boolean value indicating whether contexts are the same or not</returns>
        public bool Equals(DeviceManagerContext other)
        {
            // Fail if the value is nothing
            if (other == null)
            {
                return false;
            }

            // Equality rests on ContextId alone, so two contexts built from the same Guid are
            // equal.
            return this.ContextId.Equals(other.ContextId);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // "as" yields null for other types, which the typed Equals turns into false.
            return obj != null && this.Equals(obj as DeviceManagerContext);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Hashes the same field Equals compares. Because ContextId is settable, changing it
            // while the context sits in a hash set or dictionary key makes it unfindable.
            return this.ContextId.GetHashCode();
        }
    }
}
