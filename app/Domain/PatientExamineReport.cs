/*
 * Stores one examination report file under a convention-generated Guid key; HisId is an ordinary
 * string column.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>检查报告</summary>
public class PatientExamineReport
{
    [Key]
    public Guid Id { get; set; }

    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? ReportName { get; set; }

    public DateTime? ReportDate { get; set; }

    /// <summary>
    /// The file name and the URL are stored separately, and either may be null.
    /// </summary>
    public string? ReportFileName { get; set; }

    public string? ReportFileUrl { get; set; }

    public string? HisId { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public bool IsDel { get; set; }
}
