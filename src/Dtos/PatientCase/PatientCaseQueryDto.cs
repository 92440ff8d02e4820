/*
 * Holds query parameters for patient case records and extends ObjKeyQueryDto<string>. Organization
 * and patient codes come singly or as arrays. Name, an exact record date and a record-date range
 * are optional.
 */
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientCase
{
    /// <summary>
    /// 病历记录查询参数DTO
    /// </summary>
    public class PatientCaseQueryDto : ObjKeyQueryDto<string>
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
        public string? Name { get; set; }

        public DateTime? RecordDate { get; set; }
        /// <summary>
        /// These range bounds on RecordDate are separate from the exact RecordDate field above.
        /// Each is nullable, so one end can stay open.
        /// </summary>
        public DateTime? RecordDateGreaterEqual { get; set; }
        public DateTime? RecordDateLess { get; set; }
    }
}
