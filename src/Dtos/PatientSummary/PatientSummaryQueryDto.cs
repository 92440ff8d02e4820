using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientSummary
{
    /// <summary>
    /// Handover summary query. Nullable filters apply nothing when null.
    /// </summary>
    public class PatientSummaryQueryDto : IQueryDto
    {
        /// <summary>
        /// 加载床位信息
        /// </summary>
        public bool BedInfoLoad { get; set; }

        /// <summary>
        /// 是否过滤重复的床位
        /// </summary>
        public bool DistinctBedNo { get; set; }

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
        /// 交班类型
        /// </summary>
        public SummaryType? SummaryType { get; set; }

        /// <summary>
        /// 交班类型集合
        /// </summary>
        public SummaryType[] SummaryTypes { get; set; }

        /// <summary>
        /// 交班日期 >=
        /// </summary>
        public DateTime? SummaryDateGreaterEqual { get; set; }

        /// <summary>
        /// 交班日期 <
        /// </summary>
        public DateTime? SummaryDateLess { get; set; }

        /// <summary>
        /// 交班日期 >= 今天
        /// </summary>
        public bool? SummaryDateGreaterEqualToday { get; set; }

        /// <summary>
        /// 交班日期 >= 今天 + 小时（如果在指定小时以后，则是 SummaryDateGreaterEqualToday？o，1：0）
        /// </summary>
        public int? SummaryDateGreaterEqualTodayAddHour { get; set; }

        /// <summary>
        /// 交班日期 < +1天
        /// </summary>
        public bool? SummaryDateLessTomorrow { get; set; }

        /// <summary>
        /// 交班日期 < +1天 + 小时（如果在指定小时以后，则是 SummaryDateLessTomorrow？o，0：0）
        /// </summary>
        public int? SummaryDateLessTomorrowAddHour { get; set; }

        /// <summary>
        /// 过滤无患者的情况
        /// </summary>
        public bool ExcludeNoPatient { get; set; }

        /// <summary>
        /// 患者状态
        /// </summary>
        public PatientStatus? PatientStatus { get; set; }
    }
}
