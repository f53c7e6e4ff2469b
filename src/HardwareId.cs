namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System;
    using System.Runtime.Serialization;
    using System.Globalization;

    /// <summary>
    /// Structure for containing the hardware id
    /// </summary>
    [Serializable]
    [DataContract]
    public struct HardwareId : IEquatable<HardwareId>
    {
        /// <summary>
        /// Gets or sets the value of the hardware id
        /// </summary>
        [DataMember(Name = "id", IsRequired = true)]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the identifiers used in generating the hardware id
        /// </summary>
        [DataMember(Name = "spec", IsRequired = true)]
        public string Spec { get; set; }

        /// <summary>
        /// Gets the string representation of the PlatformId
        /// </summary>
        /// <returns>The hardware id and spec</returns>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}, {1}", this.Id, this.Spec);
        }

        /// <summary>
        /// Compares this structure with the specified object.
        /// </summary>
        /// <param name="obj">The specified object being compared with this structure</param>
        /// <returns>True if the objects are the same. Otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // A boxed null or any other type returns false.
            if (obj is HardwareId hardwareId)
            {
                return this.Equals(hardwareId);
            }

            return false;
        }

        /// <summary>
        /// Compares this structure with the specified HardwardId.
        /// </summary>
        /// <param name="other">The specified HardwareId being compared with this structure</param>
        /// <returns>True if the HardwareIds are the same. Otherwise, false.</returns>
        public bool Equals(HardwareId other)
        {
            // Both fields compare case-insensitively, so "abc"/"x" equals "ABC"/"X". A null Id or
            // Spec, as on a default instance, equals only another null.
            return string.Equals(this.Id, other.Id, StringComparison.InvariantCultureIgnoreCase)
                && string.Equals(this.Spec, other.Spec, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Gets the hash code of this structure
        /// </summary>
        /// <returns>The hash code of the Platform Id value in this structure</returns>
        public override int GetHashCode()
        {
            // Uses only Id with the same case-insensitive comparer, so equal values always hash
            // alike. Values differing only in Spec share a hash but stay unequal. A null Id hashes
            // as an empty one.
            return StringComparer.InvariantCultureIgnoreCase.GetHashCode(this.Id ?? string.Empty);
        }

        /// <summary>
        /// Equality comparison for HardwareId objects
        /// </summary>
        /// <param name="left">The left value to check for equality</param>
        /// <param name="right">The right value to check for tequalityhe</param>
        /// <returns>True if the objects are the same. False otherwise.</returns>
        public static bool operator ==(HardwareId left, HardwareId right)
        {
            // Delegates to Equals.
            return left.Equals(right);
        }

        /// <summary>
        /// Inequality comparison for HardwareId objects
        /// </summary>
        /// <param name="left">The left value to check for inequality</param>
        /// <param name="right">The right value to check for inequality</param>
        /// <returns>False if the objects are the same. True otherwise.</returns>
        public static bool operator !=(HardwareId left, HardwareId right)
        {
            return !(left == right);
        }
    }
}
