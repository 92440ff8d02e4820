using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.CostCategory
{
    /// <summary>
    /// 住院费用分类的 查询传输对象
    /// </summary>
    public class CostCategoryQueryDto : IQueryDto
    {
        /// <summary>
        /// When true, PatientInfo is loaded on each returned category.
        /// </summary>
        public bool PatientInfoLoad { get; set; }

        /// <summary>
        /// 患者Code
        /// </summary>
        public string? PatientCode { get; set; }

        /// <summary>
        /// 患者Code 集合
        /// </summary>
        public string[]? PatientCodes { get; set; }
    }
}
