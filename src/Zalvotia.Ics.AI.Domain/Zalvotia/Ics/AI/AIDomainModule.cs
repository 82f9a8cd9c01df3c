/*
 * Declares the ABP module for this domain layer and its two module dependencies.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AI
{
    [DependsOn(            
        typeof(AbpDddDomainModule),
        typeof(AIDomainSharedModule)
    )]
    public class AIDomainModule : AbpModule
    {
    }
}
