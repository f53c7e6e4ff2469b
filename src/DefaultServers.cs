namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Static class containing deafult server urls.
    /// </summary>
    public static class DefaultServers
    {
        /// <summary>
        /// Gets the server url for MCSG Preprod.
        /// </summary>
        public const string McsgPreProd = "https://preprod.devicesvcs.example";

        /// <summary>
        /// Gets the server url for MCSG production.
        /// </summary>
        public const string McsgProduction = "https://coresvcs.example";

        /// <summary>
        /// Gets the server url for AMDS Dev.
        /// </summary>
        public const string CcsDev = "https://dev-coresvcs.example";

        /// <summary>
        /// Gets the server url for AMDS QA.
        /// </summary>
        public const string CcsQa = "https://qa-coresvcs.example";
    }
}
