/*
 * Result shape that links an organization to a subordinate organization under an optional BizType.
 * Both ends are also exposed as nested OrganizationDto objects.
 */
using Rendanix.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public class OrganizationBizRelationDto : IResultDto
{
    public Guid Id { get; set; }
    public string OrgCode { get; set; }
    public BizType? BizType { get; set; }
    public string SubordinateOrgCode { get; set; }

    public OrganizationDto Org { get; set; }
    public OrganizationDto SubordinateOrg { get; set; }
}
