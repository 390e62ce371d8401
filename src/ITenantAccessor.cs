/*
 * Interfaces for holding a settable tenant, either the base Tenant type or a subtype T.
 */
namespace Brirelia.BuildingBlocks.CrossCutting
{
    public interface ITenantAccessor
    {
        Tenant Tenant { get; set; }
    }

    public interface ITenantAccessor<T> where T : Tenant
    {
        T Tenant { get; set; }
    }
}
