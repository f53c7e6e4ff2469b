namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    using System;

    /// <summary>
    /// Holds information about a successful attempt to register.
    /// </summary>
    [Serializable]
    public class SuccessRegistrationResponse : ISuccessRegistrationResponse
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SuccessRegistrationResponse"/> class.
        /// </summary>
        /// <param name="server">Server that was reached.</param>
        /// <param name="agentId">Newly issued agentId.</param>
        /// <param name="tenantUuid">Tenant Uuid provided by the authentication server.</param>
        /// <param name="alreadyRegistered">Already registered flag that is returned while checking current registration status.</param>
        public SuccessRegistrationResponse(string server, Guid agentId, string tenantUuid, bool alreadyRegistered)
        {
            if (string.IsNullOrWhiteSpace(server))
            {
                throw new ArgumentNullException(nameof(server));
            }

            // An empty Guid is never accepted as an issued agent id.
            if (agentId == Guid.Empty)
            {
                // For example, the message reads "agentId cannot equal
                // 00000000-0000-0000-0000-000000000000".
                throw new ArgumentException($"{nameof(agentId)} cannot equal {Guid.Empty}", nameof(agentId));
            }

            // SubError is not set by this constructor and stays 0.
            this.Server = server;
            this.AgentId = agentId;
            // TenantUuid is not validated, so null or blank values are kept.
            this.TenantUuid = tenantUuid;
            this.AlreadyRegistered = alreadyRegistered;
        }

        /// <summary>
        /// Gets the server that was reached.
        /// </summary>
        public string Server { get; set; }

        /// <summary>
        /// Gets the new Agent ID for this endpoint.
        /// </summary>
        public Guid AgentId { get; set; }

        /// <summary>
        /// Gets the tenant uuid returned by the authorization server.
        /// </summary>
        public string TenantUuid { get; set; }

        /// <summary>
        /// Gets the sub error that occurred while reaching the server.
        /// </summary>
        public long SubError { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is already registered.
        /// </summary>
        /// <value>
        ///   <c>true</c> if it represents already registered or registered, this status is returned when checking current registration status; otherwise, <c>false</c>.
        /// </value>
        public bool AlreadyRegistered { get; set; }

        /// <summary>
        /// Retrieves a pretty print string of this registration response.
        /// </summary>
        /// <returns>A string representation of this request.</returns>
        public override string ToString()
        {
            // Only Server and AgentId are printed. TenantUuid, SubError and AlreadyRegistered are
            // left out of log output.
            return $"{nameof(this.Server)} - {this.Server}, {nameof(this.AgentId)} - {this.AgentId}";
        }
    }
}
