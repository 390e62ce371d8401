/*
 * Plain tenant holders, where the non-generic class satisfies both the plain and Tenant-typed
 * generic interfaces.
 */
namespace Brirelia.BuildingBlocks.CrossCutting
{
    public class TenantAccessor<T> : ITenantAccessor<T> where T : Tenant
    {
        public T Tenant { get; set; }
    }

    public class TenantAccessor : ITenantAccessor, ITenantAccessor<Tenant>
    {
        public Tenant Tenant { get; set; }
    }
}
