using System;
using Dry.Application.Contracts.Dtos;
using Rendanix.DataCenter.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientVitalSigns
{
    /// <summary>
    /// Vital signs result. Every reading is a string, so values are passed through without numeric
    /// validation.
    /// </summary>
    public class PatientVitalSignsDto : IResultDto
    {
        /// <summary>
        /// Record key, separate from PatientCode.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 住院号
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 床位
        /// </summary>
        public string BedCode { get; set; }

        /// <summary>
        /// 床位号
        /// </summary>
        public string BedNo { get; set; }

        /// <summary>
        /// 体征类型
        /// </summary>
        public VitalSignsType Type { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime RecordDate { get; set; }

        /// <summary>
        /// 体温
        /// </summary>
        public string Temperature { get; set; }

        /// <summary>
        /// 脉搏
        /// </summary>
        public string Pulse { get; set; }

        /// <summary>
        /// 呼吸
        /// </summary>
        public string Breath { get; set; }

        /// <summary>
        /// 心率
        /// </summary>
        public string HeartRate { get; set; }

        /// <summary>
        /// 背传导
        /// </summary>
        public string BackPropagation { get; set; }

        /// <summary>
        /// Kept as a string like the other readings. The name is used as it stands.
        /// </summary>
        public string xybhd { get; set; }

        /// <summary>
        /// 观察
        /// </summary>
        public string Observation { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? EditDate { get; set; }

        /// <summary>
        /// 记录人工号
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 记录人姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDel { get; set; }

        /// <summary>
        /// 新增时间
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
}
