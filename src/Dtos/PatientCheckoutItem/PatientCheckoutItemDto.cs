using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientCheckoutItem
{
    /// <summary>
    /// 申请单数据传输对象
    /// </summary>
    public class PatientCheckoutItemDto : IResultDto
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
        /// 检验单号
        /// </summary>
        public string CheckoutCode { get; set; }
        /// <summary>
        /// 检验项目编号
        /// </summary>
        public string? ItemCode { get; set; }

        /// <summary>
        /// 指标名称
        /// </summary>
        public string? ItemName { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string? Unit { get; set; }

        /// <summary>
        /// 参考范围
        /// </summary>
        public string? ReferenceValue { get; set; }

        /// <summary>
        /// 检验结果
        /// </summary>
        public string? CheckoutValue { get; set; }

        /// <summary>
        /// 高低标 H高L低
        /// </summary>
        public string? HighLowFlag { get; set; }

        /// <summary>
        /// 指标名称
        /// </summary>
        public string? ItemCodeName { get; set; }

        /// <summary>
        /// Creation and edit timestamps, plus a soft-delete flag.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public DateTime EditDate { get; set; }
        /// <summary>
        /// True marks a soft-deleted result line that is kept but treated as removed.
        /// </summary>
        public bool IsDel { get; set; }

        /// <summary>
        /// 结果时间
        /// </summary>
        public DateTime? ItemResultDate { get; set; }
    }
}
