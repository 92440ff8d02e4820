/*
 * Holds one organization keyed by OrgCode, which many other tables repeat as plain OrgCode columns
 * without foreign keys.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>组织机构</summary>
public class Organization
{
    /// <summary>
    /// ParentOrgCode is a free string column; no constraint requires a row with that OrgCode to
    /// exist.
    /// </summary>
    public string? ParentOrgCode { get; set; }

    [Key]
    public string OrgCode { get; set; } = null!;

    public string? OrgName { get; set; }

    /// <summary>
    /// Saved as the enum's integer. Left unset, it saves as 0 whether or not OrganizationType
    /// defines that member.
    /// </summary>
    public OrganizationType OrgType { get; set; }

    public string? FirstPrincipalCode { get; set; }

    public string? FirstPrincipalName { get; set; }

    public string? FirstPrincipalPhone { get; set; }

    public string? SecondPrincipalCode { get; set; }

    public string? SecondPrincipalName { get; set; }

    public string? Notes { get; set; }

    public int InfoSource { get; set; }

    public int Sort { get; set; }

    public bool IsDel { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }
}
