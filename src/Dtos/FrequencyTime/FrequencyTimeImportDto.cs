using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.FrequencyTime
{
    /// <summary>
    /// 服药时间列表导入信息
    /// </summary>
    public class FrequencyTimeImportDto
    {
        /// <summary>
        /// 时间节点编码
        /// </summary>
        [Required(ErrorMessage = "时间节点编码不能为空")]
        [MaxLength(128)]
        public string TimeCode { get; set; }

        /// <summary>
        /// 频次标识
        /// </summary>
        [Required(ErrorMessage = "频次标识不能为空")]
        [MaxLength(128)]
        public string FrequencyNo { get; set; }

        /// <summary>
        /// 归属组织机构编码
        /// </summary>
        [MaxLength(128)]
        public string? OrgCode { get; set; }

        /// <summary>
        /// 频次时间节点，多个用逗号分割
        /// </summary>
        public string? TimeNode { get; set; }
    }
}
