namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Result from registration response event.
    /// </summary>
    /// <param name="response">A successful response, basically a Guid</param>
    /// <returns>False if the registration attempt should stop.</returns>
    public delegate bool RegistrationResponse(IRegistrationResponse response);
}
