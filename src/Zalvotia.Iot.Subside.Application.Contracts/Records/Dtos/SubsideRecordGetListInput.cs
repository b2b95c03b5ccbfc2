/*
 * Query input for a paged, sorted record list; every criterion is nullable, and each is a single
 * value rather than a range.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Iot.Subside.Records.Dtos
{
    [Serializable]
    public class SubsideRecordGetListInput : PagedAndSortedResultRequestDto
    {
        public Guid? NodeId { get; set; }
        public DateTime? RecordTime { get; set; }
        public float? BaseDefaultValue { get; set; }
        public float? BaseValue { get; set; }
        public float? DefaultValue { get; set; }
        public float? Value { get; set; }
    }
}
