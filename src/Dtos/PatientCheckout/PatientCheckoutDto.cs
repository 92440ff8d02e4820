using Rendanix.DataCenter.Application.Contracts.Dtos.PatientCheckoutItem;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientCheckout
{
    /// <summary>
    /// 申请单数据传输对象
    /// </summary>
    public class PatientCheckoutDto : IResultDto
    {
        /// <summary>
        /// 机构编码
        /// </summary>
        public string? OrgCode { get; set; }

        /// <summary>
        /// 患者住院号
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 检验单号
        /// </summary>
        public string CheckoutCode { get; set; }

        /// <summary>
        /// 执行单编号
        /// </summary>
        public string? SampleNo { get; set; }

        /// <summary>
        /// 疾病诊断
        /// </summary>
		public string? Diagnose { get; set; }

        /// <summary>
        /// 接收时间
        /// </summary>
        public DateTime? ReceiveDate { get; set; }
        /// <summary>
        /// 采集时间
        /// </summary>
        public DateTime? CollectDate { get; set; }

        /// <summary>
        /// 检查时间
        /// </summary>
        public DateTime? CheckDate { get; set; }
        /// <summary>
        /// 报告时间
        /// </summary>
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string? OrgName { get; set; }

        /// <summary>
        /// 申请医生
        /// </summary>
        public string? SendDoctor { get; set; }

        /// <summary>
        /// 报告医生
        /// </summary>
        public string? CheckDoctor { get; set; }

        /// <summary>
        /// 操作者
        /// </summary>
        public string? OperateDoctor { get; set; }

        /// <summary>
        /// Creation and edit timestamps, ordering value and soft-delete flag.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public DateTime EditDate { get; set; }
        public int Sort { get; set; }
        /// <summary>
        /// True marks a soft-deleted lab record that is kept but treated as removed.
        /// </summary>
        public bool IsDel { get; set; }

        /// <summary>
        /// 标本名称
        /// </summary>
        public string? SampleName { get; set; }

        /// <summary>
        /// 项目结果
        /// </summary>
        public ICollection<PatientCheckoutItemDto>? Items { get; set; }
    }
}
