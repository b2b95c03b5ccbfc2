/*
 * Carries one reading: a node number as a byte, matching the byte Code of the node DTOs, and its
 * value.
 */
using System;

namespace Zalvotia.Iot.Subside.Records.Dtos
{
    [Serializable]
    public class CreateSubsideDataDto
    {
        public byte Node { get; set; }

        public float Value { get; set; }
    }
}
