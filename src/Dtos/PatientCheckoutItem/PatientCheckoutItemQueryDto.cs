/*
 * Holds query parameters for individual lab result items. Organization, patient, report and item
 * codes each come singly or as an array. The result date can be matched exactly or bounded on
 * either side.
 */
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientCheckoutItem
{
    /// <summary>
    /// 患者检验项目查询参数DTO
    /// </summary>
    public class PatientCheckoutItemQueryDto : IQueryDto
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
        /// 检验单号
        /// </summary>
        public string? CheckoutCode { get; set; }
        /// <summary>
        /// 检验单号（多个）
        /// </summary>
        public string[]? CheckoutCodes { get; set; }
        /// <summary>
        /// The item code filter takes a single value or an array.
        /// </summary>
        public string? ItemCode { get; set; }
        public string[]? ItemCodes { get; set; }
        /// <summary>
        /// These are an exact result date plus lower and upper bounds. All are DateTime?, so any of
        /// them may be omitted.
        /// </summary>
        public DateTime? ItemResultDate { get; set; }
        public DateTime? ItemResultDateGreaterEqual { get; set; }
        public DateTime? ItemResultDateLess { get; set; }
    }
}
