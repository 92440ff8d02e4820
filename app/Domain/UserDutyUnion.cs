/*
 * Links a user to a duty under the composite key (UserCode, DutyCode), so adding the same pair
 * twice fails.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>用户职务关系</summary>
[PrimaryKey(nameof(UserCode), nameof(DutyCode))]
public class UserDutyUnion
{
    public string? HisUnionId { get; set; }

    public string DutyCode { get; set; } = null!;

    public string UserCode { get; set; } = null!;
}
