/*
 * Records one summary under a convention-generated Guid key, holding only its date and type with
 * the patient and bed identifiers.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>小结</summary>
public class PatientSummary
{
    [Key]
    public Guid SummaryId { get; set; }

    public string? HisSummaryId { get; set; }

    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? PatientName { get; set; }

    public string? BedCode { get; set; }

    public DateTime? SummaryDate { get; set; }

    /// <summary>
    /// Saved as the enum's integer; left unset, it saves as 0.
    /// </summary>
    public SummaryType SummaryType { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public int Sort { get; set; }
}
