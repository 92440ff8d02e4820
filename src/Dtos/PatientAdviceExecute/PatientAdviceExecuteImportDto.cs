using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecute
{
    /// <summary>
    /// Import shape for execution rows. Only ExecuteCode is checked, as required and at most 128
    /// characters; numeric and flag fields are non-nullable, so missing ones import as 0 or false.
    /// </summary>
    public class PatientAdviceExecuteImportDto
    {
        /// <summary>
        /// 机构编码
        /// </summary>
        public string? OrgCode { get; set; }

        /// <summary>
        /// 患者编码
        /// </summary>
        public string? PatientCode { get; set; }

        /// <summary>
        /// Order code of the imported row; not validated, may be null.
        /// </summary>
        public string? OrderCode { get; set; }
        /// <summary>
        /// 医嘱清单编码
        /// </summary>
        [Required(ErrorMessage = "医嘱清单编码不能为空")]
        [MaxLength(128)]
        public string ExecuteCode { get; set; } = null!;

        /// <summary>
        /// 成组医嘱编码
        /// </summary>
        public string? GroupOrderCode { get; set; }

        /// <summary>
        /// 加载标识病人医嘱时间点时使用
        /// </summary>
        public string? LabelCode { get; set; }

        /// <summary>
        /// 医嘱数量
        /// </summary>
        public int OughtCount { get; set; }

        /// <summary>
        /// 执行顺序。如果有10条医嘱应在1日的8点钟执行12条医嘱。即每1条应该执行几次，分10次1次1次执行
        /// </summary>
        public int ExecuteSerial { get; set; }

        /// <summary>
        /// 执行日期
        /// </summary>
        public DateTime? ExecuteDate { get; set; }

        /// <summary>
        /// 是否停止
        /// </summary>
        public bool IsStoped { get; set; }

        /// <summary>
        /// 护理费用
        /// </summary>
        public int NurseCost { get; set; }

        /// <summary>
        /// Ordering value; defaults to 0 when the import omits it.
        /// </summary>
        public int Sort { get; set; }
        /// <summary>
        /// 输血单号
        /// </summary>
        public string? BloodNo { get; set; }
    }
}
