// Stands in for the ABP framework packages (Volo.Abp.*), which no registry here serves.
using System;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Modularity
{
    /// <summary>
    /// Only ConfigureServices here; ABP's AbpModule also offers pre, post and initialization hooks.
    /// </summary>
    public abstract class AbpModule
    {
        public virtual void ConfigureServices(ServiceConfigurationContext context)
        {
        }
    }

    public class DependsOnAttribute : Attribute
    {
        public Type[] DependedTypes { get; }

        public DependsOnAttribute(params Type[] dependedTypes)
        {
            DependedTypes = dependedTypes;
        }
    }

    public class ServiceConfigurationContext
    {
        public IServiceCollection Services { get; }

        public ServiceConfigurationContext(IServiceCollection services)
        {
            Services = services;
        }
    }
}
