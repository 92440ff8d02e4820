using Dry.Application.Contracts.Dtos;
using Dry.Core.Model;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.DutyType
{
    /// <summary>
    /// 职务类型字典的 查询传输对象
    /// </summary>
    public class DutyTypeQueryDto : IQueryDto
    {
        /// <summary>
        /// 职业类型编码
        /// </summary>
        public string? DutyCode { get; set; }

        /// <summary>
        /// 职业类型编码
        /// </summary>
        public string[]? DutyCodes { get; set; }

        /// <summary>
        /// 职业类型名字
        /// </summary>
        public string? DutyName { get; set; }

        /// <summary>
        /// 职业类型等级
        /// </summary>
        public int? Level { get; set; }
    }
}
