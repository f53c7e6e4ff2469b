namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System.ComponentModel;
    using System.Runtime.Serialization;

    using Helper = Torritix.Client.Framework.Security;

    /// <summary>
    /// Object for holding device's information
    /// </summary>
    public interface IDeviceProperties
    {
        /// <summary>
        /// Gets or sets the service tag of the endpoint
        /// </summary>
        [DataMember(Name = "serviceTag", IsRequired = true)]
        string ServiceTag { get; set; }

        /// <summary>
        /// Gets or sets the operating system of the endpoint
        /// </summary>
        [DataMember(Name = "os", IsRequired = true)]
        string OperatingSystem { get; set; }

        /// <summary>
        /// Gets or sets the operating system version of the endpoint
        /// </summary>
        [DataMember(Name = "osVersion", IsRequired = true)]
        string OperatingSystemVersion { get; set; }

        /// <summary>
        /// Gets or sets the value and the specification of the hardware id
        /// </summary>
        [DataMember(Name = "hardwareId", IsRequired = false)]
        [DefaultValue(null)]
        HardwareId UniqueId { get; set; }

        /// <summary>
        /// Gets or sets the fully qualified domain name of the endpoint
        /// </summary>
        [DataMember(Name = "fqdn", IsRequired = false)]
        [DefaultValue(null)]
        string Fqdn { get; set; }

        /// <summary>
        /// Gets or sets the platform id of the endpoint
        /// </summary>
        [DataMember(Name = "platformId", IsRequired = false)]
        [DefaultValue(null)]
        string PlatformId { get; set; }

        /// <summary>
        /// Secure Identity key of the endpoint
        /// </summary>
        [DataMember(Name = "secureIdentity", IsRequired = false)]
        [DefaultValue(null)]
        Helper.PinnedArray<byte> EndpointSecureIdentity { get; }

        /// <summary>
        /// Retrieves the information on the existing endpoint.
        /// </summary>
        /// <returns>Returns device properties</returns>
        IDeviceProperties Gather();
    }
}
