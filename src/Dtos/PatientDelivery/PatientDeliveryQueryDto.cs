using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientDelivery
{
    /// <summary>
    /// 患者结局查询参数DTO
    /// </summary>
    public class PatientDeliveryQueryDto : IQueryDto
    {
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
        /// 分娩日期是否等于今天
        /// </summary>
        public bool? ChildbirthDateGreaterEqualToday { get; set; }

        /// <summary>
        /// 分娩日期是否等于明天
        /// </summary>
        public bool? ChildbirthDateLessTomorrow { get; set; }

        /// <summary>
        /// 手术开始日期
        /// </summary>
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// 手术结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }
    }
}
