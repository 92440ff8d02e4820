/*
 * Records one bed change under a convention-generated Guid key. OldBedCode and NewBedCode are
 * plain strings, so they can name bed codes that have no BedInfo row.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>转床</summary>
public class PatientExchangeBed
{
    [Key]
    public Guid ExBedId { get; set; }

    public string? HisExBedId { get; set; }

    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? OldBedCode { get; set; }

    public string? NewBedCode { get; set; }

    public DateTime? ExchangeDate { get; set; }

    public string? ExchangeCause { get; set; }

    public string? OperateUserCode { get; set; }

    /// <summary>
    /// The Obsolete fields are nullable and independent of IsDel; nothing in this class ties them
    /// to each other.
    /// </summary>
    public DateTime? ObsoleteDate { get; set; }

    public string? ObsoleteCause { get; set; }

    public string? ObsoleteUserCode { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public int Sort { get; set; }

    public bool IsDel { get; set; }
}
