namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Interface for calculating device's hardware id.
    /// </summary>
    /// <remarks>
    /// The class that derives the interface calculates the hardware id based on certain criteria defined in the implementation.
    /// </remarks>
    public interface IUniqueIdentifier
    {
        /// <summary>
        /// Recalculates and refreshes the hardware id for the device.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Returns a string that represents hardware id of the device.
        /// </summary>
        /// <returns>Hardware id of the device. Returns null if the hardware id is not successfully calculated.</returns>
        string ToString();
    }
}
