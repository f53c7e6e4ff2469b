namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System;
    using Torritix.Client.Framework.Plugin.Communication.Interfaces;

    /// <summary>
    /// Represents Tenant Resource information.
    /// </summary>
    [Serializable]
    public class DeviceManagerTenantInfo : ITenantInfo
    {
        /// <summary>
        /// Default tenant name for registration.
        /// </summary>
        public const string DefaultTenantId = "TORRITIX";

        /// <summary>
        /// Default constructor.
        /// </summary>
        private DeviceManagerTenantInfo()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceManagerTenantInfo"/> class.
        /// </summary>
        /// <param name="tenantName">Tenant name to be used during registration. e.g. TORRITIX</param>
        public DeviceManagerTenantInfo(string tenantName)
            : this(tenantName, string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceManagerTenantInfo"/> class.
        /// </summary>
        /// <param name="tenantName">Tenant name to be used during registration. e.g. "Torritix"</param>
        /// <param name="tenantApiKey">Tenant Api Key</param>
        public DeviceManagerTenantInfo(string tenantName, string tenantApiKey)
        {
            // Null, empty and whitespace-only names all throw ArgumentNullException, even when the
            // name is not null.
            if (string.IsNullOrWhiteSpace(tenantName))
            {
                throw new ArgumentNullException(nameof(tenantName));
            }

            // TenantId, TenantAppId and TenantDomain are left null here. DefaultTenantId is never
            // applied automatically, so callers must pass it or set the properties themselves.
            this.TenantName = tenantName;
            // The API key is not validated. The single-argument constructor passes string.Empty,
            // and null is accepted as well.
            this.TenantApiKey = tenantApiKey;
        }

        /// <summary>
        /// Gets or sets the tenant Id.
        /// </summary>
        /// <value>
        /// The tenant id.
        /// </value>
        public string TenantId { get; set; }

        /// <summary>
        /// Gets or sets the tenant API key.
        /// </summary>
        /// <value>
        /// The tenant API key.
        /// </value>
        public string TenantApiKey { get; set; }

        /// <summary>
        /// Gets or sets the tenant App id.
        /// </summary>
        /// <value>
        /// The tenant app id.
        /// </value>
        public string TenantAppId { get; set; }

        /// <summary>
        /// Gets the name of the tenant. Used for header identification when constructing the tenant
        /// </summary>
        public string TenantName { get; set; }

        /// <summary>
        /// Gets the tenant's domain as defined by the ICommunication Provider reference this tenant info object.
        /// </summary>
        public string TenantDomain { get; set; }
    }
}
