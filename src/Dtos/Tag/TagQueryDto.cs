/*
 * Tag search filters on top of ObjKeyQueryDto<string>. Type and Enable are nullable, so null stays
 * distinct from the enum default or false.
 */
using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.Tag
{
    public class TagQueryDto : ObjKeyQueryDto<string>
    {
        /// <summary>
        /// 类型
        /// </summary>
        public TagType? Type { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 可用
        /// </summary>
        public bool? Enable { get; set; }
    }
}
