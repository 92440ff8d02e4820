/*
 * Holds query parameters for lab test reports. Organization, patient and report codes each come
 * singly or as arrays. Diagnosis text, report-date criteria and a flag for item loading complete
 * the set.
 */
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientCheckout
{
    /// <summary>
    /// 患者检验查询参数DTO
    /// </summary>
    public class PatientCheckoutQueryDto : IQueryDto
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

        public string? Diagnose { get; set; }

        /// <summary>
        /// An exact ReportDate sits beside a two-sided range, and all three are nullable.
        /// </summary>
        public DateTime? ReportDate { get; set; }
        public DateTime? ReportDateGreaterEqual { get; set; }
        public DateTime? ReportDateLess { get; set; }
        /// <summary>
        /// 检验单号
        /// </summary>
        public string? CheckoutCode { get; set; }
        /// <summary>
        /// 检验单号（多个）
        /// </summary>
        public string[]? CheckoutCodes { get; set; }

        /// <summary>
        /// This is a plain bool, false unless set, unlike the nullable criteria above.
        /// </summary>
        public bool IsLoadItem { get; set; }
    }
}
