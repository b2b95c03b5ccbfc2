// Stand-in for the ABP framework: no registry here serves it.
namespace Volo.Abp.Modularity
{
    public abstract class AbpModule
    {
    }
}
