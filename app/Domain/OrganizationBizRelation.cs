/*
 * Pairs OrgCode with SubordinateOrgCode under an optional BizType, keyed by a generated Guid so
 * the same pair can repeat.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>机构业务关系</summary>
public class OrganizationBizRelation
{
    [Key]
    public Guid Id { get; set; }

    public string? OrgCode { get; set; }

    public BizType? BizType { get; set; }

    public string? SubordinateOrgCode { get; set; }
}
