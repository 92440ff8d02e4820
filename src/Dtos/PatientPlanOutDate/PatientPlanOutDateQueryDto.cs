using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientPlanOutDate
{
    /// <summary>
    /// Planned discharge query. The Exchange date filters are named differently from the
    /// PlanOutDate filters.
    /// </summary>
    public class PatientPlanOutDateQueryDto : IQueryDto
    {
        /// <summary>
        /// 机构编码
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 机构编号集合
        /// </summary>
        public string[] OrgCodes { get; set; }

        /// <summary>
        /// 住院号
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 病历号集合
        /// </summary>
        public string[] PatientCodes { get; set; }

        /// <summary>
        /// 床位代码
        /// </summary>
        public string BedCode { get; set; }

        /// <summary>
        /// 床位代码集合
        /// </summary>
        public string[] BedCodes { get; set; }

        /// <summary>
        /// 预约出院时间
        /// </summary>
        public DateTime? PlanOutDate { get; set; }

        /// <summary>
        /// 预约出院时间（大于等于）
        /// </summary>
        public DateTime? PlanOutDateGreaterEqual { get; set; }

        /// <summary>
        /// 预约出院时间（小于）
        /// </summary>
        public DateTime? PlanOutDateLess { get; set; }

        /// <summary>
        /// 申请时间 >= 今天
        /// </summary>
        public bool? ExchangeDateGreaterEqualToday { get; set; }

        /// <summary>
        /// 申请时间 >= 今天 + 小时（如果在指定小时以后，则是 ExchangeDateGreaterEqualToday？o，1：0）
        /// </summary>
        public int? ExchangeDateGreaterEqualTodayAddHour { get; set; }

        /// <summary>
        /// 申请时间 < +1天
        /// </summary>
        public bool? ExchangeDateLessTomorrow { get; set; }

        /// <summary>
        /// 申请时间 < +1天 + 小时（如果在指定小时以后，则是 ExchangeDateLessTomorrow？o，0：0）
        /// </summary>
        public int? ExchangeDateLessTomorrowAddHour { get; set; }

        /// <summary>
        /// 过滤无效的预约出院
        /// </summary>
        public bool? IsDel { get; set; }
    }
}
