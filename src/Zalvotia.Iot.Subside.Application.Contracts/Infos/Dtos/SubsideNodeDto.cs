/*
 * Returns a node with its id and audit fields; ClientId holds the owning client's key, and Client
 * can carry that client's full data alongside it.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Iot.Subside.Infos.Dtos
{
    [Serializable]
    public class SubsideNodeDto : FullAuditedEntityDto<Guid>
    {
        public Guid ClientId { get; set; }
        public SubsideClientDto Client { get; set; }
        public byte Code { get; set; }
        public string Name { get; set; }
        public string? Remark { get; set; }
        public float DefaultValue { get; set; }
    }
}
