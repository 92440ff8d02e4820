using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientExamine
{
    /// <summary>
    /// 患者检查查询DTO
    /// </summary>
    public class PatientExamineQueryDto : IQueryDto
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
        /// 检查编码
        /// </summary>
        public string? ExamineCode { get; set; }

        /// <summary>
        /// 患者编码（多个）
        /// </summary>
        public string[]? PatientCodes { get; set; }

        /// <summary>
        /// 检查开始时间
        /// </summary>
		public DateTime? ReportDateBegin { get; set; }

        /// <summary>
        /// 检查结束时间
        /// </summary>
		public DateTime? ReportDateEnd { get; set; }

        /// <summary>
        /// 检查时间大于等于
        /// </summary>
		public DateTime? CheckDateGreaterEqual { get; set; }

        /// <summary>
        /// 检查时间小于
        /// </summary>
		public DateTime? CheckDateLess { get; set; }
    }
}
