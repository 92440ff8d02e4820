using Rendanix.DataCenter.Application.Contracts.Dtos.PatientCaseItem;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientCase
{
    /// <summary>
    /// 申请单数据传输对象
    /// </summary>
    public class PatientCaseDto : IResultDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public string? Id { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string? OrgCode { get; set; }

        /// <summary>
        /// 患者编码
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 病例名称
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime? RecordDate { get; set; }

        /// <summary>
        /// 类型（24小时入出量单、压疮风险评估、投入量记录单、护理记录单、整理后的病程、出院患者护理总结、评估结果部分、跌倒/坠床不良事件上报单）
        /// </summary>
        public string? Type { get; set; }

        /// <summary>
        /// Name of the doctor on the record; nullable.
        /// </summary>
        public string? DoctorName { get; set; }

        /// <summary>
        /// 病例附件图片路径
        /// </summary>
        public string? FileUrl { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddTime { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// True marks a soft-deleted record that is kept but treated as removed. Items holds the
        /// record's content lines and may be null.
        /// </summary>
        public bool IsDel { get; set; }

        /// <summary>
        /// 病例内容
        /// </summary>
        public ICollection<PatientCaseItemDto>? Items { get; set; }
    }
}
