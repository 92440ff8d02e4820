/*
 * Links a user to an organization under the composite key (UserCode, OrgCode), so each pair can
 * exist only once.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>用户科室关系</summary>
[PrimaryKey(nameof(UserCode), nameof(OrgCode))]
public class UserOrgUnion
{
    public string OrgCode { get; set; } = null!;

    public string UserCode { get; set; } = null!;

    public string? HisUnionId { get; set; }
}
