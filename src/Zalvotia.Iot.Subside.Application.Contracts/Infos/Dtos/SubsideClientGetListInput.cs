/*
 * Query input for a paged, sorted client list, with Name, Code and Filter added to the inherited
 * paging and sorting fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Iot.Subside.Infos.Dtos
{
    [Serializable]
    public class SubsideClientGetListInput : PagedAndSortedResultRequestDto
    {
        public string Name { get; set; }
        public string? Code { get; set; }
        public string Filter { get; set; }
    }
}
