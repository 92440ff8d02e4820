using System;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.ChangeHistory
{
    /// <summary>
    /// 变更历史DTO
    /// </summary>
    public class ChangeHistoryDto : IResultDto
    {
        /// <summary>
        /// 主键
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 数据库表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        public string FieId { get; set; }

        /// <summary>
        /// 变更时间
        /// </summary>
        public DateTime ChangeTime { get; set; }

        /// <summary>
        /// 业务表主键
        /// </summary>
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
