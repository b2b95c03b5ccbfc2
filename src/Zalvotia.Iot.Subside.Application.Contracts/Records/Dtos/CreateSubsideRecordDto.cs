/*
 * Carries a new record: the node's key, the reading time, and the four values that make up the
 * record's computed Num.
 */
using System;

namespace Zalvotia.Iot.Subside.Records.Dtos
{
    [Serializable]
    public class CreateSubsideRecordDto
    {
        public Guid NodeId { get; set; }
        public DateTime RecordTime { get; set; }
        public float BaseDefaultValue { get; set; }
        public float BaseValue { get; set; }
        public float DefaultValue { get; set; }
        public float Value { get; set; }
    }
}
