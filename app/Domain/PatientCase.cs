/*
 * Holds one case record keyed by a string Id, which PatientCaseItem rows carry in PatientCaseId.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>病历</summary>
public class PatientCase
{
    [Key]
    public string Id { get; set; } = null!;

    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? Name { get; set; }

    public DateTime? RecordDate { get; set; }

    public string? Type { get; set; }

    public string? DoctorName { get; set; }

    public string? FileUrl { get; set; }

    /// <summary>
    /// AddTime is required while UpdateTime is nullable, so a record that was never updated keeps
    /// UpdateTime null.
    /// </summary>
    public DateTime AddTime { get; set; }

    public DateTime? UpdateTime { get; set; }

    public int Order { get; set; }

    public bool IsDel { get; set; }
}
