namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Interface to calculate device's hardware id.
    /// </summary>
    public interface IDurableUniqueIdentifier
    {
        /// <summary>
        /// Indicates what information will be collected and used in calculating the hardware id.  
        /// </summary>
        /// <returns>A string containing the information used in the calculation of the hardware id.</returns>
        string InputCriteria();
    }
}
