/*
 * An ABP module class that configures nothing itself.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Iot.Subside
{
    public class SubsideDomainSharedModule : AbpModule
    {

    }
}
