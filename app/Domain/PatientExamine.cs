/*
 * Holds one examination keyed by ExamineCode. Device, application, diagnosis and report details
 * are stored as free text alongside nullable report and check dates.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>检查</summary>
public class PatientExamine
{
    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    [Key]
    public string ExamineCode { get; set; } = null!;

    public string? DeviceType { get; set; }

    public string? DeviceNo { get; set; }

    public string? ApplyNo { get; set; }

    public string? IllnessName { get; set; }

    public DateTime? ReportDate { get; set; }

    /// <summary>
    /// OrgName is its own column beside OrgCode, so later organization renames do not reach saved
    /// rows.
    /// </summary>
    public string? OrgName { get; set; }

    public string? TelePhone { get; set; }

    public string? CheckPart { get; set; }

    /// <summary>
    /// Diagnose, CheckDiagnose and CheckView are three independent text columns, and no relation
    /// between them is enforced.
    /// </summary>
    public string? Diagnose { get; set; }

    public string? CheckDiagnose { get; set; }

    public string? CheckView { get; set; }

    public string? SendDoctor { get; set; }

    public string? OperateDoctor { get; set; }

    public DateTime? CheckDate { get; set; }

    public string? ExamineName { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public bool IsDel { get; set; }
}
