/*
 * Holds one bed keyed by BedCode, a caller-supplied string. OrgCode is a plain column, since no
 * navigation links it to Organization.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>床位</summary>
public class BedInfo
{
    [Key]
    public string BedCode { get; set; } = null!;

    public string? OrgCode { get; set; }

    public string? BedNo { get; set; }

    public int? BedStatus { get; set; }

    public decimal? BedPrice { get; set; }

    public int Sort { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public bool IsDel { get; set; }
}
