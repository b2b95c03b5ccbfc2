// Stand-in for the ABP framework: no registry here serves it.
namespace Volo.Abp.Application.Dtos
{
    /// <summary>
    /// Carries no audit properties, unlike ABP's.
    /// </summary>
    public class FullAuditedEntityDto<TKey> : EntityDto<TKey>
    {
    }
}
