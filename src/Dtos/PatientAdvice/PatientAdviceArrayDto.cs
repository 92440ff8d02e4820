using Rendanix.DataCenter.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdvice
{
    /// <summary>
    /// 患者基本医嘱数据传输对象
    /// </summary>
    public class PatientAdviceArrayDto
    {
        /// <summary>
        /// 医嘱编码
        /// </summary>
        public string? OrderCode { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string? Context { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string? OrgCode { get; set; }

        /// <summary>
        /// 医嘱开始时间
        /// </summary>
        public DateTime? EnterDate { get; set; }

        /// <summary>
        /// 患者住院号
        /// </summary>
        public string? PatientCode { get; set; }
        /// <summary>
        /// 患者姓名
        /// </summary>
        public string? PatientName { get; set; }

        /// <summary>
        /// 用法
        /// </summary>
        public string? Frequency { get; set; }

        /// <summary>
        /// 床位
        /// </summary>
        public string? BedNo { get; set; }

        /// <summary>
        /// 频次（''长期''、''临时''等）
        /// </summary>
        public AdviceType CycleType { get; set; }

        /// <summary>
        /// 医嘱停止或作废时间
        /// </summary>
        public DateTime? StopDate { get; set; }

        /// <summary>
        /// 医嘱已执行计数
        /// </summary>
        public int ExecutNumber { get; set; }
        /// <summary>
        /// 医嘱执行计数
        /// </summary>
        public int TotalNumber { get; set; }

        /// <summary>
        /// 医嘱执行计数（1/1）
        /// </summary>
        public string ExecutRemark => $"{ExecutNumber}/{TotalNumber}";
        /// <summary>
        /// 医嘱执行计数（(1/1)）
        /// </summary>
        public string ExecutRemarkBracket => $"({ExecutNumber}/{TotalNumber})";


        /// <summary>
        /// 医嘱长期为101
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string? Remark { get; set; }
    }
}
