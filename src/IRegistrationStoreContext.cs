namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// This is the registration store context class.
    /// </summary>
    public interface IRegistrationStoreContext
    {
        /// <summary>
        /// Gets the priority of the context.
        /// </summary>
        int Priority { get; }
    }
}
