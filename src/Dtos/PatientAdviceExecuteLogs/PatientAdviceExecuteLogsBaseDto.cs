/*
 * Holds shared input for execution-log operations: a required, non-empty array of string key
 * pairs, optional group and label codes, and an execution serial that defaults to zero.
 */
using Dry.Core.Model;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecuteLogs
{
    public class PatientAdviceExecuteLogsBaseDto
    {
        /// <summary>
        /// 医嘱编码
        /// </summary>
        [Required]
        [MinLength(1, ErrorMessage = "至少包含一条医嘱")]
        public required KeyData<string, string>[] Keys { get; set; }

        public string? GroupOrderCode { get; set; }

        public string? LabelCode { get; set; }

        /// <summary>
        /// 医嘱执行顺序
        /// </summary>
        public int ExecuteSerial { get; set; } = 0;
    }
}
