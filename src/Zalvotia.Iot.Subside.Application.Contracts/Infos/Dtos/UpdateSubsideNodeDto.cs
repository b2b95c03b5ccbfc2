/*
 * Carries the editable node fields for an update; it has no ClientId, so it cannot move a node to
 * another client.
 */
using System;

namespace Zalvotia.Iot.Subside.Infos.Dtos
{
    [Serializable]
    public class UpdateSubsideNodeDto
    {
        public byte Code { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
        public float DefaultValue { get; set; }
    }
}
