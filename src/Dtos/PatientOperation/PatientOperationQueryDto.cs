using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientOperation
{
    /// <summary>
    /// Operation query. Each date filter pairs a greater-or-equal bound with a strictly less one.
    /// </summary>
    public class PatientOperationQueryDto : IQueryDto
    {
        /// <summary>
        /// 加载床位信息
        /// </summary>
        public bool BedInfoLoad { get; set; }

        /// <summary>
        /// 加载病人信息
        /// </summary>
        public bool PatientInfoLoad { get; set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 机构编号集合
        /// </summary>
        public string[] OrgCodes { get; set; }

        /// <summary>
        /// 病人编码
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 病人编码集合
        /// </summary>
        public string[] PatientCodes { get; set; }

        /// <summary>
        /// 开始时间 >=
        /// </summary>
        public DateTime? BeginDateGreaterEqual { get; set; }

        /// <summary>
        /// 开始时间 <
        /// </summary>
        public DateTime? BeginDateLess { get; set; }

        /// <summary>
        /// 开始时间 >= 今天
        /// </summary>
        public bool? BeginDateGreaterEqualToday { get; set; }

        /// <summary>
        /// 开始时间 >= 今天 + 小时（如果在指定小时以后，则是 BeginDateGreaterEqualToday？o，1：0）
        /// </summary>
        public int? BeginDateGreaterEqualTodayAddHour { get; set; }

        /// <summary>
        /// 开始时间 < +1天
        /// </summary>
        public bool? BeginDateLessTomorrow { get; set; }

        /// <summary>
        /// 开始时间 < +1天 + 小时（如果在指定小时以后，则是 BeginDateLessTomorrow？o，0：0）
        /// </summary>
        public int? BeginDateLessTomorrowAddHour { get; set; }

        /// <summary>
        /// 结束时间 >=
        /// </summary>
        public DateTime? EndDateGreaterEqual { get; set; }

        /// <summary>
        /// 结束时间 <
        /// </summary>
        public DateTime? EndDateLess { get; set; }

        /// <summary>
        /// 预约日期 >=
        /// </summary>
        public DateTime? ReserveDateGreaterEqual { get; set; }

        /// <summary>
        /// 预约日期 <
        /// </summary>
        public DateTime? ReserveDateLess { get; set; }

        /// <summary>
        /// 预约日期 >= 今天
        /// </summary>
        public bool? ReserveDateGreaterEqualToday { get; set; }

        /// <summary>
        /// 预约日期 >= 今天 + 小时（如果在指定小时以后，则是 ReserveDateGreaterEqualToday？o，1：0）
        /// </summary>
        public int? ReserveDateGreaterEqualTodayAddHour { get; set; }

        /// <summary>
        /// 预约日期 < +1天
        /// </summary>
        public bool? ReserveDateLessTomorrow { get; set; }

        /// <summary>
        /// 预约日期 < +1天 + 小时（如果在指定小时以后，则是 ReserveDateLessTomorrow？o，0：0）
        /// </summary>
        public int? ReserveDateLessTomorrowAddHour { get; set; }

        /// <summary>
        /// 手术是否撤销
        /// </summary>
        public bool? IsRepeal { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool? IsDel { get; set; }

        /// <summary>
        /// 排除无患者的情况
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
    }
}
