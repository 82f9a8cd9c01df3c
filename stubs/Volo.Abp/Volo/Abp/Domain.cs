// Stands in for the ABP framework packages (Volo.Abp.*), which no registry here serves.
using System;
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    public class AbpDddDomainModule : AbpModule
    {
    }
}

namespace Volo.Abp.Domain.Entities
{
    public abstract class Entity<TKey>
    {
        public TKey Id { get; protected set; }

        protected Entity()
        {
        }

        protected Entity(TKey id)
        {
            Id = id;
        }
    }
}

namespace Volo.Abp.Domain.Entities.Auditing
{
    /// <summary>
    /// Unlike ABP's class, this stub has no creation, modification or deletion audit properties.
    /// </summary>
    public abstract class FullAuditedEntity<TKey> : Entity<TKey>
    {
        protected FullAuditedEntity()
        {
        }

        protected FullAuditedEntity(TKey id) : base(id)
        {
        }
    }
}

namespace Volo.Abp.Domain.Repositories
{
    public interface IRepository<TEntity, TKey>
    {
    }
}

namespace Volo.Abp.MultiTenancy
{
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}
