/*
 * Import row linking a user code to an organization code. Both codes are required and capped at
 * 128, and HisUnionId is optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos
{
    public class UserOrgUnionImportDto
    {
        [Required, MaxLength(128)]
        public string OrgCode { get; set; }

        [Required, MaxLength(128)]
        public string UserCode { get; set; }

        public string HisUnionId { get; set; }
    }
}
