namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// POCO class that contains the resource paths used for registration.
    /// </summary>
    public class EnhancedRegistrationResourcePaths
    {
        /// <summary>
        /// Default register resource path.
        /// </summary>
        public const string DefaultRegisterResourcePath = "devreg/api/v1/register";

        /// <summary>
        /// Default challenge resource path.
        /// </summary>
        public const string DefaultChallengeResourcePath = "devreg/api/v1/challenge";

        /// <summary>
        /// Gets or sets the register resource path.
        /// </summary>
        public string Register { get; set; } = DefaultRegisterResourcePath;

        /// <summary>
        /// Gets or sets the challenge resource path.
        /// </summary>
        public string Challenge { get; set; } = DefaultChallengeResourcePath;
    }
}
