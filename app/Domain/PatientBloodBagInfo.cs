/*
 * Holds one blood bag keyed by BloodCode, tied to a patient and an order only through the
 * PatientCode and OrderCode strings.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>血袋</summary>
public class PatientBloodBagInfo
{
    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? OrderCode { get; set; }

    [Key]
    public string BloodCode { get; set; } = null!;

    /// <summary>
    /// The blood fields are free text rather than enums, so values are stored exactly as received.
    /// </summary>
    public string? BloodRHD { get; set; }

    public string? BloodKind { get; set; }

    public string? BloodType { get; set; }

    public string? BloodUnit { get; set; }

    public string? BloodWay { get; set; }

    public DateTime? EnterDate { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }
}
