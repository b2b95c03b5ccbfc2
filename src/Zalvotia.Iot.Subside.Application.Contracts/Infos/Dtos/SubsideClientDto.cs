/*
 * Returns a client to callers, adding the Guid id and the creation, modification and deletion
 * audit fields inherited from FullAuditedEntityDto to the create fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Iot.Subside.Infos.Dtos
{
    [Serializable]
    public class SubsideClientDto: FullAuditedEntityDto<Guid>
    {
        public string Name { get; set; }
        public string? Code { get; set; }
        public string Remark { get; set; }
        public int HeatBeatSecond { get; set; }
        public float BaseDefaultValue { get; set; }
    }
}
