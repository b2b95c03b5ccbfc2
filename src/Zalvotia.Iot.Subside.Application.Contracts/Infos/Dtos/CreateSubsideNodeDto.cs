/*
 * Carries the fields to create a node under an existing client, referenced by ClientId; Code is
 * one byte, so 0 to 255.
 */
using System;

namespace Zalvotia.Iot.Subside.Infos.Dtos
{
    [Serializable]
    public class CreateSubsideNodeDto
    {
        public Guid ClientId { get; set; }
        public byte Code { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
        public float DefaultValue { get; set; }
    }
}
