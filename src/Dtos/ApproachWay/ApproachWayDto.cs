using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.ApproachWay
{
    /// <summary>
    /// 治疗方式定义DTO
    /// </summary>
    public class ApproachWayDto : IResultDto
    {
        /// <summary>
        /// 治疗方式代码
        /// </summary>
        public string ApproachCode { get; set; }

        /// <summary>
        /// 治疗方式名称(输液一周半级管路冲洗/给药, 输液接头更换/冲管, 输液临时嘱,用药反应, 记录小结, 换药, 身高, 体重, 抽血, 注射临时嘱, 注射, 皮试, 过敏试验, 冲洗, 血制品输注, 一次性导管维护, 一次性导管冲洗/给药, 静脉输液泵管路冲洗/给药, 定时冲洗)
        /// </summary>
        public string ApproachName { get; set; }

        /// <summary>
        /// 分类(1：公共治疗 2：观察指标 3：医嘱执行)
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 类型名称
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 是否生成标签
        /// </summary>
        public bool IsScanLabel { get; set; }

        /// <summary>
        /// 业务表单模板Code
        /// </summary>
        public string? TemplateCode { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 二次确认
        /// </summary>
        public string IsConfirm { get; set; }
    }
}
