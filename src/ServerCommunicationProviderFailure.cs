namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Communication provider network error status.
    /// </summary>
    public enum ServerCommunicationProviderFailure : int
    {
        /// <summary>
        /// Not set i.e. no error
        /// </summary>
        NotSet = 0,
    }
}
