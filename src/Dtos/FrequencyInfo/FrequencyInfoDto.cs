using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.FrequencyInfo
{
    /// <summary>
    /// 频次字典DTO
    /// </summary>
    public class FrequencyInfoDto : IResultDto
    {
        /// <summary>
        /// 频次唯一标识
        /// </summary>
        public string FrequencyNo { get; set; }

        /// <summary>
        /// 频次代码
        /// </summary>
        public string? FrequencyCode { get; set; }

        /// <summary>
        /// 用药方式
        /// </summary>
        public string? MedicineUsage { get; set; }

        /// <summary>
        /// 每天执行次数
        /// </summary>
        public int ExecutedCounter { get; set; }

        /// <summary>
        /// 频次时间周期数值
        /// </summary>
        public int FreqInterval { get; set; }

        /// <summary>
        /// 频次时间周期单位
        /// </summary>
        public string FreqIntervalUnit { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime EditDate { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDel { get; set; }
    }
}
