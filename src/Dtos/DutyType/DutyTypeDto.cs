using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.DutyType
{
    /// <summary>
    /// 职务类型字典DTO
    /// </summary>
    public class DutyTypeDto : IResultDto
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string DutyCode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string DutyName { get; set; }

        /// <summary>
        /// 职位级别，1-8，越高越大
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// 数据来源
        /// </summary>
        public int InfoSource { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditDate { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 是否删除;false-未删除，true-已删除
        /// </summary>
        public bool IsDel { get; set; }
    }
}
