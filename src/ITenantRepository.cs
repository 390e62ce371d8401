/*
 * Looks up tenants by id, checks existence synchronously, and lists all tenants asynchronously.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Brirelia.BuildingBlocks.CrossCutting
{
    public interface ITenantRepository
    {
        Task<Tenant> GetByIdAsync(Guid id);
        bool Exists(Guid id);
        Task<IEnumerable<Tenant>> GetAll();
    }
}
