/*
 * Declares the contracts module, which ABP initializes only after the shared domain,
 * application-contracts and authorization modules that it depends on.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Zalvotia.Iot.Subside
{
    [DependsOn(
        typeof(SubsideDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class SubsideApplicationContractsModule : AbpModule
    {

    }
}
