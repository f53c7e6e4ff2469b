namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces.Tests
{
    using System;
    using Xunit;

    /// <summary>
    /// The caller's <see cref="DeviceManagerContext"/> and the <see cref="DeviceManagerTenantInfo"/>.
    /// </summary>
    public class ContextAndTenantTests
    {
        /// <summary>
        /// Contexts are equal by id alone; an empty id, null and other types are refused or unequal.
        /// </summary>
        [Fact]
        public void ContextEqualityRestsOnId()
        {
            var id = Guid.NewGuid();
            var context = new DeviceManagerContext(id);

            Assert.True(context.Equals((object)new DeviceManagerContext(id)));
            Assert.Equal(context.GetHashCode(), new DeviceManagerContext(id).GetHashCode());
            Assert.False(context.Equals(new DeviceManagerContext(Guid.NewGuid())));
            Assert.False(context.Equals(null));
            Assert.False(context.Equals(id));
            Assert.Throws<ArgumentNullException>(() => new DeviceManagerContext(Guid.Empty));
        }

        /// <summary>
        /// The tenant name is kept with an empty API key, and a blank name is refused.
        /// </summary>
        [Fact]
        public void TenantKeepsNameAndRefusesBlank()
        {
            var tenant = new DeviceManagerTenantInfo(DeviceManagerTenantInfo.DefaultTenantId);

            Assert.Equal("TORRITIX", tenant.TenantName);
            Assert.Equal(string.Empty, tenant.TenantApiKey);
            Assert.Equal("tenantName", Assert.Throws<ArgumentNullException>(() => new DeviceManagerTenantInfo("  ")).ParamName);
        }
    }
}
