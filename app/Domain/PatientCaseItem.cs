/*
 * Stores one item of a case record, keyed by a caller-supplied string Id and grouped under a case
 * by PatientCaseId.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>病历内容</summary>
public class PatientCaseItem
{
    [Key]
    public string Id { get; set; } = null!;

    public string? PatientCaseId { get; set; }

    public string? Code { get; set; }

    public string? Name { get; set; }

    public string? Content { get; set; }

    public string? FileUrl { get; set; }

    public DateTime AddTime { get; set; }

    public DateTime? UpdateTime { get; set; }

    /// <summary>
    /// Order is a plain int column; nothing here keeps it unique within a case.
    /// </summary>
    public int Order { get; set; }

    public bool IsDel { get; set; }
}
