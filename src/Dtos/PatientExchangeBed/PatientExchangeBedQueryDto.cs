using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientExchangeBed
{
    /// <summary>
    /// 患者床位调动查询DTO
    /// </summary>
    public class PatientExchangeBedQueryDto : IQueryDto
    {
        /// <summary>
        /// 加载机构
        /// </summary>
        public bool OrganizationLoad { get; set; }

        /// <summary>
        /// 加载患者
        /// </summary>
        public bool PatientInfoLoad { get; set; }

        /// <summary>
        /// 加载床位
        /// </summary>
        public bool BedInfoLoad { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string? OrgCode { get; set; }

        /// <summary>
        /// 机构编码（多个）
        /// </summary>
        public string[]? OrgCodes { get; set; }

        /// <summary>
        /// 患者编码
        /// </summary>
        public string? PatientCode { get; set; }

        /// <summary>
        /// 患者编码（多个）
        /// </summary>
        public string[]? PatientCodes { get; set; }

        /// <summary>
        /// 调动时间开始时间
        /// </summary>
        public DateTime? ExchangeDateGreaterEqual { get; set; }

        /// <summary>
        /// 调动时间结束时间
        /// </summary>
        public DateTime? ExchangeDateLess { get; set; }

        /// <summary>
        /// 作废时间开始时间
        /// </summary>
        public DateTime? ObsoleteDateGreaterEqual { get; set; }

        /// <summary>
        /// 作废时间结束时间
        /// </summary>
        public DateTime? ObsoleteDateLess { get; set; }

        /// <summary>
        /// 调动时间开始时间是否等于今天
        /// </summary>
        public bool? ExchangeDateGreaterEqualToday { get; set; }

        /// <summary>
        /// 调动时间开始时间是否等于今天时额外添加时间
        /// </summary>
        public int? ExchangeDateGreaterEqualTodayAddHour { get; set; }

        /// <summary>
        /// 调动时间结束时间是否等于明天
        /// </summary>
        public bool? ExchangeDateLessTomorrow { get; set; }

        /// <summary>
        /// 调动时间结束时间是否等于明天时额外添加时间
        /// </summary>
        public int? ExchangeDateLessTomorrowAddHour { get; set; }

        /// <summary>
        /// 排除无效患者
        /// </summary>
        public bool ExcludeNoPatient { get; set; }

        /// <summary>
        /// 患者状态
        /// </summary>
        public PatientStatus? PatientStatus { get; set; }

        /// <summary>
        /// 患者状态
        /// </summary>
        public PatientStatus[]? PatientStatuss { get; set; }
    }
}
