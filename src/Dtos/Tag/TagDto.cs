using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.Tag
{
    /// <summary>
    /// Tag result.
    /// </summary>
    public class TagDto : IResultDto
    {
        /// <summary>
        /// Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public TagType Type { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 可用
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// Set when the tag was added.
        /// </summary>
        public DateTime AddTime { get; set; }
    }
}
