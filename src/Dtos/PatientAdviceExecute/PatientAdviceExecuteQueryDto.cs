/*
 * Holds query parameters for order execution records and implements IQueryDto. Every criterion is
 * nullable, so an unset one stays null. Organization, patient and order codes each come as a
 * single value and as an array.
 */
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecute
{
    /// <summary>
    /// 患者数据医嘱执行查询参数DTO
    /// </summary>
    public class PatientAdviceExecuteQueryDto : IQueryDto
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

        public string? OrderCode { get; set; }
        public string[]? OrderCodes { get; set; }

        /// <summary>
        /// These are the lower and upper execution-date bounds. Both are DateTime?, so either end
        /// of the range may be left open.
        /// </summary>
        public DateTime? ExecuteDateGreaterEqual { get; set; }
        public DateTime? ExecuteDateLess { get; set; }
    }
}
