using System;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.ChangeHistory
{
    /// <summary>
    /// 变更历史查询DTO
    /// </summary>
    public class ChangeHistoryQueryDto : IQueryDto
    {
        /// <summary>
        /// 数据库表名
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 字段名
        /// </summary>
        public string FieId { get; set; }

        /// <summary>
        /// 变更时间 大于
        /// </summary>
        public DateTime? ChangeTimeGreater { get; set; }

        /// <summary>
        /// 变更时间 大于等于
        /// </summary>
        public DateTime? ChangeTimeGreaterEqual { get; set; }

        /// <summary>
        /// 变更时间 小于
        /// </summary>
        public DateTime? ChangeTimeLess { get; set; }

        /// <summary>
        /// 变更时间 小于等于
        /// </summary>
        public DateTime? ChangeTimeLessEqual { get; set; }

        /// <summary>
        /// 变更时间 不等于
        /// </summary>
        public DateTime? ChangeTimeNotEqual { get; set; }

        /// <summary>
        /// 变更时间 等于
        /// </summary>
        public DateTime? ChangeTimeEqual { get; set; }

        /// <summary>
        /// 业务表主键
        /// </summary>
        public string BizId { get; set; }
    }
}
