/*
 * Stores one vital signs record keyed by a caller-supplied string Id, with every measurement held
 * as text.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>体征</summary>
public class PatientVitalSigns
{
    [Key]
    public string Id { get; set; } = null!;

    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? BedCode { get; set; }

    public string? BedNo { get; set; }

    /// <summary>
    /// Saved as the VitalSignsType enum's integer; left unset, it saves as 0.
    /// </summary>
    public VitalSignsType Type { get; set; }

    /// <summary>
    /// RecordDate is required, while EditDate below is nullable.
    /// </summary>
    public DateTime RecordDate { get; set; }

    public string? Temperature { get; set; }

    public string? Pulse { get; set; }

    public string? Breath { get; set; }

    public string? HeartRate { get; set; }

    public string? BackPropagation { get; set; }

    public string? xybhd { get; set; }

    public string? Observation { get; set; }

    public DateTime? EditDate { get; set; }

    public string? UserCode { get; set; }

    public string? UserName { get; set; }

    /// <summary>
    /// Order is an int column; nothing here keeps it unique per patient.
    /// </summary>
    public int Order { get; set; }

    public bool IsDel { get; set; }

    public DateTime CreateDate { get; set; }
}
