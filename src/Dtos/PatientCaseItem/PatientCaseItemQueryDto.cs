/*
 * Holds query parameters for the items of one case record. PatientCaseId is required by
 * validation, while item code and name are optional narrowing values.
 */
using System.ComponentModel.DataAnnotations;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientCaseItem
{
    /// <summary>
    /// 病历详情查询参数DTO
    /// </summary>
    public class PatientCaseItemQueryDto : ObjKeyQueryDto<string>
    {
        /// <summary>
        /// 病历ID
        /// </summary>
        [Required]
        public string PatientCaseId { get; set; }
        public string? Code { get; set; }
        public string? Name { get; set; }
    }
}
