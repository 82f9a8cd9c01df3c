/*
 * Binds the two repository interfaces to their EF Core classes as transient services, so each
 * resolution gets a new repository over the registered AIDbContext. The host module must register
 * AIDbContext itself.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.AI.Cameras;
using Zalvotia.Ics.AI.Servers;

namespace Zalvotia.Ics.AI.EntityFrameworkCore
{
    [DependsOn(typeof(AIDomainModule))]
    public class AIEntityFrameworkCoreModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddTransient<IAiCameraRepository, EfCoreAiCameraRepository>();
            context.Services.AddTransient<IAiServerRepository, EfCoreAiServerRepository>();
        }
    }
}
