/*
 * Input for creating a named, ordered ward tied to an organization. MinLength(1) rejects an empty
 * BedCodes array, but it passes a null one, so a missing array gets through this check.
 */
using Dry.Application.Contracts.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.Ward
{
    public class WardCreateDto : ICreateDto
    {
        /// <summary>
        /// 病区名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 床编号集合
        /// </summary>
        [MinLength(1, ErrorMessage = "至少选择一个床位")]
        public string[] BedCodes { get; set; }
    }
}
