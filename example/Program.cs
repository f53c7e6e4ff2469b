namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces.Example
{
    using System;

    /// <summary>
    /// Does a caller's part: hands the library a server and a tenant.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Builds the communication provider, context and tenant info, and prints them.
        /// </summary>
        /// <param name="args">The server URL and the tenant name.</param>
        /// <returns>0, or 1 when the library refuses the input.</returns>
        public static int Main(string[] args)
        {
            try
            {
                var provider = new DeviceManagerCommunicationProvider(new ServerInfo(args[0]), new SslCertVerifier());
                var tenantInfo = new DeviceManagerTenantInfo(args[1]);
                var context = new DeviceManagerContext(Guid.NewGuid());

                Console.WriteLine($"Server URL: {provider.ServerInfo.ServerUrl}");
                Console.WriteLine($"Security protocol: {provider.CurrentSecurityProtocol}");
                Console.WriteLine($"Tenant: {tenantInfo.TenantName}");
                Console.WriteLine($"Context id: {context.ContextId}");
                return 0;
            }
            catch (ArgumentException exception)
            {
                Console.Error.WriteLine(exception.Message);
                return 1;
            }
        }
    }
}
