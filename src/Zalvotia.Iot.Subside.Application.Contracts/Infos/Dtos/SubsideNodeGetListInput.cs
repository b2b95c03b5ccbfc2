/*
 * Query input for a paged, sorted node list; each added criterion is nullable, so a caller may
 * leave any of them unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Iot.Subside.Infos.Dtos
{
    [Serializable]
    public class SubsideNodeGetListInput : PagedAndSortedResultRequestDto
    {
        public Guid? ClientId { get; set; }
        public string? Name { get; set; }
        public string? Filter { get; set; }
    }
}
