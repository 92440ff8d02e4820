/*
 * Holds one user keyed by UserCode, which UserOrgUnion, UserDutyUnion and LoginRecord repeat as a
 * plain UserCode column.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>用户，Password 为哈希值</summary>
public class UserInfo
{
    [Key]
    public string UserCode { get; set; } = null!;

    /// <summary>
    /// LoginName has no unique index in this model, so duplicate values can be stored.
    /// </summary>
    public string? LoginName { get; set; }

    public string? UserName { get; set; }

    public string? SeachCode { get; set; }

    public Sex Sex { get; set; }

    public string? CardNo { get; set; }

    public DateTime? BirthDate { get; set; }

    public string? MobilePhone { get; set; }

    public string? ShortTel { get; set; }

    public string? Profession { get; set; }

    public string? Education { get; set; }

    public string? JobTitle { get; set; }

    public string? JobTitleNo { get; set; }

    public string? Nation { get; set; }

    public DateTime? InHospatilDate { get; set; }

    public string? NativePlace { get; set; }

    public string? HomeAdd { get; set; }

    public string? PostLevelNo { get; set; }

    public string? PostLevel { get; set; }

    /// <summary>
    /// WorkerStatus and UserType save as integers; left unset, each saves as 0.
    /// </summary>
    public WorkerStatus WorkerStatus { get; set; }

    public UserType UserType { get; set; }

    public int InfoSource { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public int Sort { get; set; }

    public bool IsDel { get; set; }

    public DateTime? JobRegistDate { get; set; }

    public string? OtherHospatilJobCount { get; set; }

    /// <summary>
    /// Non-nullable bool that defaults to false on a new instance.
    /// </summary>
    public bool IsNurseJob { get; set; }

    public string? AdminOrgCode { get; set; }

    public DateTime? OutHospatilDate { get; set; }

    /// <summary>
    /// Nullable string column; this class does no hashing or checking of the value.
    /// </summary>
    public string? Password { get; set; }
}
