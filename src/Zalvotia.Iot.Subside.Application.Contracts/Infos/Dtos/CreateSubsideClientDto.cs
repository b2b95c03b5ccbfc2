/*
 * Carries the fields a caller supplies to create a client; only Code is declared nullable.
 */
using System;

namespace Zalvotia.Iot.Subside.Infos.Dtos
{
    [Serializable]
    public class CreateSubsideClientDto
    {
        public string Name { get; set; }
        public string? Code { get; set; }
        public string Remark { get; set; }
        public int HeatBeatSecond { get; set; }
        public float BaseDefaultValue { get; set; }
    }
}
