/*
 * Optional filter criteria for organization business relations. It has two Load flags plus code,
 * organization type and BizType conditions.
 */
using Rendanix.Domain.Shared.Enums;
using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;
using Dry.Core.Model;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public class OrganizationBizRelationQueryDto : IQueryDto
{
    public bool OrgLoad { get; set; }
    public bool SubordinateOrgLoad { get; set; }
    public string? OrgCode { get; set; }
    public string[]? OrgCodes { get; set; }
    public OrganizationType? OrgType { get; set; }
    public BizType? BizType { get; set; }

    /// <summary>
    /// Wrapped in DryData rather than declared as a plain nullable string, unlike the other
    /// single-code filters here.
    /// </summary>
    public DryData<string>? SubordinateOrgCode { get; set; }
    public string[]? SubordinateOrgCodes { get; set; }
}
