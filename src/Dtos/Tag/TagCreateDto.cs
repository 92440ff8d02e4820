/*
 * Input for creating a tag. Data annotations require Id and Keyword and cap each at 50 characters,
 * while Type, Remark and Enable carry no constraints.
 */
using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.Tag
{
    /// <summary>
    /// Enable is a plain bool, so a request that omits it arrives as false.
    /// </summary>
    public class TagCreateDto : ICreateDto
    {
        /// <summary>
        /// Id
        /// </summary>
        [Required, StringLength(50)]
        public string Id { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public TagType Type { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        [Required, StringLength(50)]
        public string Keyword { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 可用
        /// </summary>
        public bool Enable { get; set; }
    }
}
