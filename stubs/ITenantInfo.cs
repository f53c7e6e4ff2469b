// Stand-in for the client framework's ITenantInfo; not the framework itself.
namespace Torritix.Client.Framework.Plugin.Communication.Interfaces
{
    /// <summary>
    /// Information about a tenant.
    /// </summary>
    public interface ITenantInfo
    {
    }
}
