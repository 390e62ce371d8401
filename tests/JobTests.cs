/*
 * xUnit facts covering Tenant's constructor and Change methods, TenantAccessor serving both the
 * plain and generic interfaces, UserAccessor defaults and setters, and SqlConnectionFactory
 * returning a distinct unopened connection per call. Each fact builds its own objects, so no state
 * is shared between them.
 */
using System;
using System.Data;
using Brirelia.BuildingBlocks.CrossCutting.Sql;
using Xunit;

namespace Brirelia.BuildingBlocks.CrossCutting.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Subclass used only to show that TenantAccessor&lt;T&gt; hands back the derived type, so
        /// Brand is readable without a cast.
        /// </summary>
        private class BrandedTenant : Tenant
        {
            public string Brand { get; set; }
        }

        [Fact]
        public void TenantStartsActiveAndEachChangeSetsItsOwnField()
        {
            var id = Guid.NewGuid();
            var tenant = new Tenant(id, "Acme", "acme", "client", "secret");
            // Tuple comparison checks all six values in one assert; a new tenant is expected to
            // start active.
            Assert.Equal((id, true, "Acme", "acme", "client", "secret"),
                (tenant.Id, tenant.IsActive, tenant.Name, tenant.UniqueName, tenant.ClientId, tenant.ClientSecret));

            tenant.ChangeIsActive(false);
            tenant.ChangeName("Acme Ltd");
            tenant.ChangeUniqueName("acme-ltd");
            tenant.ChangeClientId("client-2");
            // Passing null shows ChangeClientSecret stores null as given rather than rejecting it.
            tenant.ChangeClientSecret(null);
            Assert.Equal((id, false, "Acme Ltd", "acme-ltd", "client-2", (string)null),
                (tenant.Id, tenant.IsActive, tenant.Name, tenant.UniqueName, tenant.ClientId, tenant.ClientSecret));
        }

        [Fact]
        public void OneTenantAccessorServesBothInterfacesAndGenericOneKeepsDerivedType()
        {
            var accessor = new TenantAccessor();
            var tenant = new Tenant(Guid.NewGuid(), "Acme", "acme", "client", "secret");
            ((ITenantAccessor<Tenant>)accessor).Tenant = tenant;
            // The tenant set through the generic interface must come back as the same instance
            // through the plain one.
            Assert.Same(tenant, ((ITenantAccessor)accessor).Tenant);

            ITenantAccessor<BrandedTenant> branded = new TenantAccessor<BrandedTenant>();
            branded.Tenant = new BrandedTenant { Brand = "blue" };
            Assert.Equal("blue", branded.Tenant.Brand);
        }

        [Fact]
        public void UserAccessorHoldsUserAndTokenOnlyOnceSet()
        {
            IUserAccessor accessor = new UserAccessor();
            // A fresh accessor holds no user and no token until they are set.
            Assert.Null(accessor.User);
            Assert.Null(accessor.AccessToken);

            var user = new User();
            accessor.User = user;
            accessor.AccessToken = "token";
            Assert.Same(user, accessor.User);
            Assert.Equal("token", accessor.AccessToken);
        }

        [Fact]
        public void SqlConnectionFactoryReturnsNewUnopenedConnectionEachCall()
        {
            ISqlConnectionFactory factory = new SqlConnectionFactory();
            // Neither connection is opened here; DataSource and Database are expected to match the
            // Data Source and Initial Catalog parts of this string.
            const string connectionString = "Data Source=db.example;Initial Catalog=Tenants;Integrated Security=true";
            var first = factory.CreateConnection(connectionString);
            var second = factory.CreateConnection(connectionString);

            Assert.NotSame(first, second);
            Assert.Equal(("db.example", "Tenants", ConnectionState.Closed),
                (first.DataSource, first.Database, first.State));
        }
    }
}
