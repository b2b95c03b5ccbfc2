using Zalvotia.Iot.Subside.Infos.Dtos;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Iot.Subside.Records.Dtos
{
    /// <summary>
    /// Num is computed on read as BaseDefaultValue - BaseValue - (DefaultValue - Value). For
    /// example, 10 - 9.5 - (20 - 19.8) gives about 0.3.
    /// </summary>
    [Serializable]
    public class SubsideRecordDto : EntityDto<Guid>
    {
        /// <summary>
        /// 节点id编号
        /// </summary>
        public Guid NodeId { get; set; }
        public SubsideNodeDto Node { get; set; }
        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime RecordTime { get; set; }
        /// <summary>
        /// 机壳基准值
        /// </summary>
        public float BaseDefaultValue { get; set; }
        /// <summary>
        /// 基准值
        /// </summary>
        public float BaseValue { get; set; }
        /// <summary>
        /// 节点基准值
        /// </summary>
        public float DefaultValue { get; set; }
        /// <summary>
        /// 传感器数据
        /// </summary>
        public float Value { get; set; }
        /// <summary>
        /// 沉降值
        /// </summary>
        public float Num => BaseDefaultValue - BaseValue - (DefaultValue - Value);
    }
}
