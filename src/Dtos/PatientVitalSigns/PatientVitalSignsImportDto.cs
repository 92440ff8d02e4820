using Rendanix.DataCenter.Domain.Shared.Enums;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientVitalSigns
{
    /// <summary>
    /// Vital signs import row. It has no EditDate, CreateDate or Order, unlike the result type.
    /// </summary>
    public class PatientVitalSignsImportDto
    {
        /// <summary>
        /// Record key. It has no Required attribute.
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
        /// String reading with the same name as in the result type.
        /// </summary>
        public string xybhd { get; set; }

        /// <summary>
        /// 观察
        /// </summary>
        public string Observation { get; set; }

        /// <summary>
        /// 记录人工号
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 记录人姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDel { get; set; }
    }
}
