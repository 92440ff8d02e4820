using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.Ward
{
    /// <summary>
    /// Ward query. Set WardBedLoad to load the ward-bed link table with the results.
    /// </summary>
    public class WardQueryDto : ObjKeyQueryDto<string>
    {
        /// <summary>
        /// 加载病区床关联表
        /// </summary>
        public bool WardBedLoad { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        public string OrgCode { get; set; }
    }
}
