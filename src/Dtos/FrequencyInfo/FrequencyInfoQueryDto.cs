using Dry.Application.Contracts.Dtos;
using Dry.Core.Model;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.FrequencyInfo
{
    /// <summary>
    /// 频次字典的 查询传输对象
    /// </summary>
    public class FrequencyInfoQueryDto : IQueryDto
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        public string? FrequencyNo { get; set; }

        /// <summary>
        /// 频次代码
        /// </summary>
        public string? FrequencyCode { get; set; }

        /// <summary>
        /// 频次集合
        /// </summary>
        public string[]? FrequencyCodes { get; set; }
    }
}
