using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.CostCategory
{
    /// <summary>
    /// 住院费用分类DTO
    /// </summary>
    public class CostCategoryDto : IResultDto
    {
        /// <summary>
        /// 分类ID
        /// </summary>
        public Guid CategoryId { get; set; }

        /// <summary>
        /// 外部分类ID
        /// </summary>
        public string? HisCategoryId { get; set; }

        /// <summary>
        /// 患者Code
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 类别名称
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// 费用合计
        /// </summary>
        public decimal CostAmount { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime EditDate { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDel { get; set; }

        /// <summary>
        /// Nullable because it is loaded only when the query sets PatientInfoLoad.
        /// </summary>
        public PatientInfoDto? PatientInfo { get; set; }
    }
}
