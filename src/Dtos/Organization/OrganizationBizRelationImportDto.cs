/*
 * One import row linking a hospital code to a subordinate organization code, optionally under a
 * business type.
 */
using System.ComponentModel.DataAnnotations;
using Rendanix.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.Organization
{
    /// <summary>
    /// Both codes are required and capped at 50 characters; BizType may be left null.
    /// </summary>
    public class OrganizationBizRelationImportDto
    {
        /// <summary>
        /// 归属医院编码
        /// </summary>
        [Required]
        [StringLength(50)]
        public string OrgCode { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public BizType? BizType { get; set; }

        /// <summary>
        /// 隶属机构编码
        /// </summary>
        [Required]
        [StringLength(50)]
        public string SubordinateOrgCode { get; set; }
    }
}
