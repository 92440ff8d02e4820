/*
 * Holds one duty keyed by DutyCode; UserDutyUnion refers to it only by that code, with no database
 * foreign key.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>职务类型</summary>
public class DutyType
{
    [Key]
    public string DutyCode { get; set; } = null!;

    public string? DutyName { get; set; }

    public int Level { get; set; }

    public int InfoSource { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public int Sort { get; set; }

    public bool IsDel { get; set; }
}
