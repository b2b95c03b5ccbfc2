// Stand-in for the ABP framework: no registry here serves it.
namespace Volo.Abp.Application.Dtos
{
    public class PagedResultDto<T> : ListResultDto<T>
    {
        public long TotalCount { get; set; }
    }
}
