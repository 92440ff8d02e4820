using Dry.Core.Model;
using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecuteLogs
{
    /// <summary>
    /// One execution submission for a single patient. Validation requires an executor, a
    /// department, both time fields and at least one detail.
    /// </summary>
    public class PatientAdviceExecuteLogsSaveDto
    {
        /// <summary>
        /// 执行人
        /// </summary>
        [Required(ErrorMessage = "执行人不能为空")]
        public string ExecuteUserCode { get; set; }

        /// <summary>
        /// 科室Code
        /// </summary>
        [Required(ErrorMessage = "科室编码不能为空")]
        public string OrgCode { get; set; }

        /// <summary>
        /// 执行时间
        /// </summary>
        [Required]
        public DateTime? ExecuteDateTime { get; set; }

        /// <summary>
        /// 执行日期
        /// </summary>
        [Required]
        public DateOnly? ExecuteDate { get; set; }

        /// <summary>
        /// 执行中的医嘱
        /// </summary>
        [Required]
        [MinLength(1, ErrorMessage = "执行明细至少一条")]
        public PatientAdviceEcecuteLogsDetailDto[] Detail { get; set; }
    }

    /// <summary>
    /// One executed item. Keys holds codes whose meaning depends on the order kind, and is both
    /// required and non-empty.
    /// </summary>
    public class PatientAdviceEcecuteLogsDetailDto
    {
        /// <summary>
        /// 键值- 长嘱医嘱组code, 临嘱医嘱code, 医嘱标签code(标签执行时)
        /// </summary>
        [Required]
        [MinLength(1, ErrorMessage = "至少包含一条医嘱")]
        public required KeyData<string, string>[] Keys { get; set; }

        /// <summary>
        /// 医嘱组Code
        /// </summary>
        public string? GroupOrderCode { get; set; }

        /// <summary>
        /// 标签编码
        /// </summary>
        public string? LabelCode { get; set; }

        /// <summary>
        ///  执行流水
        /// </summary>
        public int ExecuteSerial { get; set; }
    }
}
