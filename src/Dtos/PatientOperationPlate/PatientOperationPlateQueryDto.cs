using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientOperationPlate
{
    /// <summary>
    /// 患者手术安排查询参数
    /// </summary>
    public class PatientOperationPlateQueryDto : IQueryDto
    {
        /// <summary>
        /// 机构
        /// </summary>
        public string? OrgCode { get; set; }
        /// <summary>
        /// 机构（多个）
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
        /// 手术日期大于等于
        /// </summary>
        public DateTime? OperationDateGreaterEqual { get; set; }

        /// <summary>
        /// 手术日期小于
        /// </summary>
        public DateTime? OperationDateLess { get; set; }

        /// <summary>
        /// 开始时间大于等于
        /// </summary>
        public DateTime? BeginDateGreaterEqual { get; set; }
        /// <summary>
        /// 开始时间小于
        /// </summary>
        public DateTime? BeginDateDateLess { get; set; }

        /// <summary>
        /// 结束时间大于等于
        /// </summary>
        public DateTime? EndDateGreaterEqual { get; set; }
        /// <summary>
        /// 结束时间小于
        /// </summary>
        public DateTime? EndDateDateLess { get; set; }
        /// <summary>
        /// 是否已推送  0:待推送，1：已推送
        /// </summary>
        public bool? IsPushed { get; set; }
    }
}
