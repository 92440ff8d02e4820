/*
 * Partial-update input for a tag, with each editable field wrapped in DryData<T>. Id, Type and
 * AddTime are absent, so they cannot be changed through this type.
 */
using Dry.Application.Contracts.Dtos;
using Dry.Core.Model;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.Tag
{
    public class TagEditDto : IEditDto
    {
        /// <summary>
        /// 关键字
        /// </summary>
        public DryData<string> Keyword { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public DryData<string> Remark { get; set; }

        /// <summary>
        /// 可用
        /// </summary>
        public DryData<bool> Enable { get; set; }
    }
}
