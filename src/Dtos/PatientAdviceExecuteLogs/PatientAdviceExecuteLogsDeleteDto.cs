/*
 * Holds input for deleting execution logs. GroupOrderCode is required by validation. OrderCodes,
 * when given, must hold at least one code: an empty array fails MinLength, while null passes it.
 */
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecuteLogs
{
    public class PatientAdviceExecuteLogsDeleteDto
    {
        /// <summary>
        /// 医嘱编码
        /// </summary>
        [MinLength(1, ErrorMessage = "至少包含一个医嘱编码")]
        public string[]? OrderCodes { get; set; }

        public string? ExecuteCode { get; set; }

        /// <summary>
        /// 成组医嘱编码
        /// </summary>
        [Required(ErrorMessage = "医嘱编码不能为空")]
        public string GroupOrderCode { get; set; } = null!;

        public string? LabelCode { get; set; }
    }
}
