using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecute
{
    /// <summary>
    /// Execution row of an order. Counts, flags and timestamps are nullable here, so rows missing
    /// these values still read back; CreateDate and EditDate are strings, not DateTime.
    /// </summary>
    public class PatientAdviceExecuteDto : IResultDto
    {
        /// <summary>
        /// 机构编码
        /// </summary>
        public string? OrgCode { get; set; }

        /// <summary>
        /// 患者编码
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// Code of the order this execution row belongs to; nullable.
        /// </summary>
        public string? OrderCode { get; set; }

        /// <summary>
        /// 医嘱清单编码
        /// </summary>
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
        public int? OughtCount { get; set; }

        /// <summary>
        /// 执行顺序。如果有10条医嘱应在1日的8点钟执行12条医嘱。即每1条应该执行几次，分10次1次1次执行
        /// </summary>
        public int? ExecuteSerial { get; set; }

        /// <summary>
        /// 执行日期
        /// </summary>
        public DateTime? ExecuteDate { get; set; }

        /// <summary>
        /// 是否停止
        /// </summary>
        public bool? IsStoped { get; set; }

        /// <summary>
        /// 护理费用
        /// </summary>
        public int? NurseCost { get; set; }

        /// <summary>
        /// Creation time as a string; its format is whatever the source provides.
        /// </summary>
        public string? CreateDate { get; set; }

        /// <summary>
        /// Last edit time as a string, in the same way as CreateDate.
        /// </summary>
        public string? EditDate { get; set; }

        /// <summary>
        /// Optional ordering value, then an optional soft-delete flag.
        /// </summary>
        public int? Sort { get; set; }

        public bool? IsDel { get; set; }
        /// <summary>
        /// 输血单号
        /// </summary>
        public string? BloodNo { get; set; }
    }
}
