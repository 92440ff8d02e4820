using Dry.Application.Contracts.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.ChangeHistory
{
    /// <summary>
    /// 变更历史创建DTO
    /// </summary>
    public class ChangeHistoryCreateDto : ICreateDto
    {
        /// <summary>
        /// 数据库表名
        /// </summary>
        [MinLength(1, ErrorMessage = "表名不能为空")]
        public string TableName { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        [MinLength(1, ErrorMessage = "字段不能为空")]
        public string FieId { get; set; }

        /// <summary>
        /// 变更时间
        /// </summary>
        [Required(ErrorMessage = "变更时间必填")]
        public DateTime ChangeTime { get; set; }

        /// <summary>
        /// 业务表主键
        /// </summary>
        [MinLength(1, ErrorMessage = "业务主键不能为空")]
        public string BizId { get; set; }

        /// <summary>
        /// 原始值
        /// </summary>
        public string? OldValue { get; set; }

        /// <summary>
        /// 新值
        /// </summary>
        public string? NewValue { get; set; }
    }
}
