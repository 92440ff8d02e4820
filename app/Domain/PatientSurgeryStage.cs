/*
 * Holds one surgery staging row keyed by SureryCode, a caller-supplied string.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>手术排台</summary>
public class PatientSurgeryStage
{
    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    [Key]
    public string SureryCode { get; set; } = null!;

    public string? SurgeryName { get; set; }

    /// <summary>
    /// The three nullable dates are stored separately and are not checked for order.
    /// </summary>
    public DateTime? ApplicatDate { get; set; }

    public DateTime? StageDate { get; set; }

    public DateTime? SurgeryDate { get; set; }

    /// <summary>
    /// SurgerySerial and NowSerial are non-nullable ints, so unset values save as 0; nothing here
    /// relates one to the other.
    /// </summary>
    public int SurgerySerial { get; set; }

    public int NowSerial { get; set; }

    public string? SurgeryPart { get; set; }

    public string? NarcosisType { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public int Sort { get; set; }

    public bool IsDel { get; set; }
}
