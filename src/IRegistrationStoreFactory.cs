using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Torritix.Client.Framework.Common;
using Torritix.Client.Framework.Security;
using Torritix.Client.Framework.Security.Interfaces;

namespace Torritix.Client.Framework.Plugin.DeviceManager.Interfaces
{
    /// <summary>
    /// Allows for a factory that encapsulates the method of storage and pattern
    /// for reading and writing registration entries.
    /// </summary>
    public interface IRegistrationStoreFactory
    {
        /// <summary>
        /// Gets a set of registration store context objects that represent each location
        /// from which certificates are read.
        /// </summary>
        IEnumerable<IRegistrationStoreContext> GetStores();
        /// <summary>
        /// Closes a context so no further operations may be performed over the store. For
        /// an LDAP store the connection is closed etc.
        /// </summary>
        /// <param name="context">The context to close.</param>
        void CloseContext(in IRegistrationStoreContext context);
        /// <summary>
        /// Determines whether the specified server URI identity is registered.
        /// </summary>
        /// <param name="context"> Current context instance</param>
        /// <param name="serverUri">The service server URI that the identity should be registered for.</param>
        /// <param name="tenantId">The tenant id that we are registering against.</param>
        /// <param name="certProperties">Properties to select a cert</param>
        /// <returns>
        ///   <c>true</c> if the specified service server URI is registered; otherwise, <c>false</c>.
        /// </returns>
        bool Exists(in IRegistrationStoreContext context, in Uri serverUri, in string tenantId, CertProperties certProperties);

        /// <summary>
        /// Stores the specified identity.
        /// </summary>
        /// <param name="context"> Current context instance</param>
        /// <param name="serverUri">The server URI.</param>
        /// <param name="tenantId">The tenant id</param>
        /// <param name="identityCert">The identity certification.</param>
        /// <param name="agentId">Server generated agent ID bound to the device</param>
        /// <param name="tenantUUID">The tenant identifier</param>
        /// <param name="tenantPublicKey">The Server Public Key</param>
        /// <param name="tenantPrivateKey">The Server private Key</param>
        /// <param name="tenantCertificate">Tenant Client certificate</param>
        void Store(in IRegistrationStoreContext context, in Uri serverUri, in string tenantId, X509Certificate2 identityCert, Guid agentId, string tenantUUID, SecureByteArray tenantPublicKey, SecureByteArray tenantPrivateKey, X509Certificate2Collection tenantCertificate);

        /// <summary>
        /// Loads the specified device identity.
        /// </summary>
        /// <param name="context"> Current context instance</param>
        /// <param name="serverUri">The service server URI that the identity should be registered for.</param>
        /// <param name="tenantId">The tenant Id</param>
        /// <param name="certProperties">Properties used to look up the certificate</param>
        /// <param name="identityCert">The device's identity certificate.</param>
        /// <param name="agentId">Server generated agent ID bound to the device</param>
        /// <param name="tenantUUID">The tenant identifier</param>
        /// <param name="tenantPublicKey">The Server Public Key</param>
        /// <param name="tenantCertificate">Tenant client certificate</param>
        void Load(in IRegistrationStoreContext context, in Uri serverUri, in string tenantId, CertProperties certProperties,
            out X509Certificate2 identityCert, out Guid agentId, out string tenantUUID, out SecureByteArray tenantPublicKey, out X509Certificate2Collection tenantCertificate);

        /// <summary>
        /// Loads the device's identity and the service server's private key for decryption.
        /// </summary>
        /// <param name="context"> Current context instance</param>
        /// <param name="serverUri">The server URI.</param>
        /// <param name="tenantId">The tenant id.</param>
        /// <param name="certProperties">Properties used to lookup the device certificate.</param>
        /// <param name="identityCert">The identity certification.</param>
        /// <param name="tenantPrivateKey">The Server private Key</param>
        void Load(in IRegistrationStoreContext context, in Uri serverUri, in string tenantId, CertProperties certProperties,
                out X509Certificate2 identityCert, out SecureByteArray tenantPrivateKey);

        /// <summary>
        /// Loads the device's identity
        /// </summary>
        /// <param name="context"> Current context instance</param>
        /// <param name="serverUri">The server URI.</param>
        /// <param name="tenantId">The tenant id</param>
        /// <param name="certProperties">Properties used to lookup the device certificate.</param>
        /// <param name="identityCert">The identity certification.</param>
        void Load(in IRegistrationStoreContext context, in Uri serverUri, in string tenantId, CertProperties certProperties, out X509Certificate2 identityCert);

        /// <summary>
        /// Loads the device's agent ID based on the specified server URI identity.
        /// </summary>
        /// <param name="context"> Current context instance</param>
        /// <param name="serverUri">The server URI.</param>
        /// <param name="tenantId">The tenant Id</param>
        /// <param name="agentId">The device's agent ID output.</param>
        void Load(in IRegistrationStoreContext context, in Uri serverUri, in string tenantId, out Guid agentId);

        /// <summary>
        /// Loads the device's tenant ID based on the specified server URI identity.
        /// </summary>
        /// <param name="context"> Current context instance</param>
        /// <param name="serverUri">The server URI.</param>
        /// <param name="tenantId">The tenant Id</param>
        /// <param name="tenantUUID">The device's tenant UUID output.</param>
        void Load(in IRegistrationStoreContext context, in Uri serverUri, in string tenantId, out string tenantUUID);

        /// <summary>
        /// Loads tenant public key based on the specified tenant UUID and/or server URI identity.
        /// </summary>
        /// <param name="context"> Current context instance</param>
        /// <param name="serverUri">The server URI.</param>
        /// <param name="tenantId">The tenant id</param>
        /// <param name="tenantPublicKey">The tenant public key output.</param>
        void Load(in IRegistrationStoreContext context, in Uri serverUri, in string tenantId, out SecureByteArray tenantPublicKey);

        /// <summary>
        /// Loads tenant certificate based on the specified tenant UUID and/or server URI identity.
        /// </summary>
        /// <param name="context"> Current context instance</param>
        /// <param name="serverUri">The server URI.</param>
        /// <param name="tenantId">The tenant id</param>
        /// <param name="tenantCertificate">The tenant certificate output.</param>
        void Load(in IRegistrationStoreContext context, in Uri serverUri, in string tenantId, out X509Certificate2Collection tenantCertificate);

        /// <summary>
        /// Supporting method to assign helpers like logger etc.
        /// </summary>
        /// <param name="context"> Current context instance</param>
        /// <param name="log">The log to write to.</param>
        void SetHelpers(IRegistrationStoreContext context, ILog log = null);
    }
}
