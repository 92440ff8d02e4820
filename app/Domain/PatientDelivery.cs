/*
 * Records one delivery event under a convention-generated Guid key, with HisDeliveryId kept as a
 * separate string column.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>分娩</summary>
public class PatientDelivery
{
    [Key]
    public Guid DeliveryId { get; set; }

    public string? HisDeliveryId { get; set; }

    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public DateTime? ChildbirthDate { get; set; }

    public string? BabyCode { get; set; }

    public string? BabyAd { get; set; }

    /// <summary>
    /// ObsoleteDate, ObsoleteCause and ObsoleteUserCode are all nullable and set independently;
    /// nothing here requires them together.
    /// </summary>
    public DateTime? ObsoleteDate { get; set; }

    public string? ObsoleteCause { get; set; }

    public string? ObsoleteUserCode { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public int Sort { get; set; }
}
