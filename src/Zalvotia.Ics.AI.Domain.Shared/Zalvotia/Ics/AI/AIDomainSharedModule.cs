/*
 * Empty ABP module that registers no services and declares no dependencies.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AI
{
    public class AIDomainSharedModule : AbpModule
    {
    }
}
