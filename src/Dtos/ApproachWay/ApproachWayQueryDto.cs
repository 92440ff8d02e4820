using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.ApproachWay
{
    /// <summary>
    /// 治疗方式定义的 查询传输对象
    /// </summary>
    public class ApproachWayQueryDto : IQueryDto
    {
        /// <summary>
        /// 分类(1：公共治疗 2：观察指标 3：医嘱执行)
        /// </summary>
        public int? Type { get; set; }

        /// <summary>
        /// 分类(1：公共治疗 2：观察指标 3：医嘱执行)
        /// </summary>
        public int[]? Types { get; set; }

        /// <summary>
        /// Filters on whether the treatment method produces a label; a null value leaves this
        /// filter off.
        /// </summary>
        public bool? IsScanLabel { get; set; }

        /// <summary>
        /// 业务表单模板Code
        /// </summary>
        public string? TemplateCode { get; set; }

        /// <summary>
        /// 二次确认（不需要确认，需要确认， 需要确认处理完）
        /// </summary>
        public string? IsConfirm { get; set; }
    }
}
