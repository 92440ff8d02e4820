using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientRisk
{
    /// <summary>
    /// Risk query. Single-value and array forms exist for organisation, patient, risk type and
    /// patient status.
    /// </summary>
    public class PatientRiskQueryDto : IQueryDto
    {
        /// <summary>
        /// 加载床位信息
        /// </summary>
        public bool BedInfoLoad { get; set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 机构编号集合
        /// </summary>
        public string[] OrgCodes { get; set; }

        /// <summary>
        /// 病历号
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 病历号集合
        /// </summary>
        public string[] PatientCodes { get; set; }

        /// <summary>
        /// 风险类型
        /// </summary>
        public RiskType? RiskType { get; set; }

        /// <summary>
        /// 风险类型集合
        /// </summary>
        public RiskType[] RiskTypes { get; set; }

        /// <summary>
        /// 风险时间 >=
        /// </summary>
        public DateTime? RiskDateGreaterEqual { get; set; }

        /// <summary>
        /// 风险时间 <
        /// </summary>
        public DateTime? RiskDateLess { get; set; }

        /// <summary>
        /// 风险时间 >= 今天
        /// </summary>
        public bool? RiskDateGreaterEqualToday { get; set; }

        /// <summary>
        /// 风险时间 >= 今天 + 小时（如果在指定小时以后，则是 RiskDateGreaterEqualToday？o，1：0）
        /// </summary>
        public int? RiskDateGreaterEqualTodayAddHour { get; set; }

        /// <summary>
        /// 风险时间 < +1天
        /// </summary>
        public bool? RiskDateLessTomorrow { get; set; }

        /// <summary>
        /// 风险时间 < +1天 + 小时（如果在指定小时以后，则是 RiskDateLessTomorrow？o，0：0）
        /// </summary>
        public int? RiskDateLessTomorrowAddHour { get; set; }

        /// <summary>
        /// 过滤无患者的情况
        /// </summary>
        public bool ExcludeNoPatient { get; set; }

        /// <summary>
        /// 患者状态
        /// </summary>
        public PatientStatus? PatientStatus { get; set; }

        /// <summary>
        /// 患者状态
        /// </summary>
        public PatientStatus[] PatientStatuss { get; set; }

        /// <summary>
        /// 排除无床位
        /// </summary>
        public bool ExcludeNoBed { get; set; }

        /// <summary>
        /// 是否过滤重复的床位
        /// </summary>
        public bool DistinctBedNo { get; set; }

    }
}
