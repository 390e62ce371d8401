/*
 * Models a tenant with an id, names, an active flag and client credentials. Outside code can
 * change properties only through the constructor or the Change methods. Each Change method
 * overwrites one value without any checks.
 */
using System;

namespace Brirelia.BuildingBlocks.CrossCutting
{
    public class Tenant
    {
        public Guid Id { get; private set; }
        public bool IsActive { get; private set; }
        public string UniqueName { get; private set; }
        public string Name { get; private set; }
        public string ClientId { get; private set; }
        public string ClientSecret { get; private set; }
        /// <summary>
        /// Leaves every property at its default (IsActive false, strings null), for use by derived
        /// types.
        /// </summary>
        protected Tenant() { }
        public Tenant(Guid id, string name, string uniqueName, string clientId, string clientSecret)
        {
            Id = id;
            // New tenants start active, and ChangeIsActive is the only public way to turn this
            // off.
            IsActive = true;
            Name = name;
            UniqueName = uniqueName;
            ClientId = clientId;
            ClientSecret = clientSecret;
        }
        public void ChangeIsActive(bool isActive)
        {
            IsActive = isActive;
        }
        public void ChangeName(string name)
        {
            Name = name;
        }
        public void ChangeUniqueName(string uniqueName)
        {
            UniqueName = uniqueName;
        }
        public void ChangeClientId(string clientId)
        {
            ClientId = clientId;
        }
        public void ChangeClientSecret(string clientSecret)
        {
            ClientSecret = clientSecret;
        }
    }
}
