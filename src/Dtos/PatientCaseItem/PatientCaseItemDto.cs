using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientCaseItem
{
    /// <summary>
    /// 病例详细数据DTO
    /// </summary>
    public  class PatientCaseItemDto : IResultDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public string? Id { get; set; }

        /// <summary>
        /// 病历ID
        /// </summary>
        public string? PatientCaseId { get; set; }

        /// <summary>
        /// 项目编码
        /// </summary>
        public string? Code { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// 病历内容
        /// </summary>
        public string? Content { get; set; }

        /// <summary>
        /// 病历附件图片路径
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
        /// True marks a soft-deleted content line that is kept but treated as removed.
        /// </summary>
        public bool IsDel { get; set; }
    }
}
