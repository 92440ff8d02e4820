/*
 * Records one organization change per row under a convention-generated Guid key, with OldOrgCode
 * kept beside OrgCode.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>转科</summary>
public class PatientExchangeOrg
{
    [Key]
    public Guid ExOrgId { get; set; }

    public string? HisExorgId { get; set; }

    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? OldOrgCode { get; set; }

    public DateTime? ExchangeDate { get; set; }

    public string? ExchangeCause { get; set; }

    public string? OperateUserCode { get; set; }

    public DateTime? ObsoleteDate { get; set; }

    public string? ObsoleteCause { get; set; }

    public string? ObsoleteUserCode { get; set; }

    /// <summary>
    /// BedNo uses the same column name as BedInfo's number, not its BedCode key, so it cannot be
    /// matched to BedInfo by key.
    /// </summary>
    public string? BedNo { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }
}
