/*
 * Stores one execution log row under a convention-generated Guid key. Many rows may share an
 * ExecuteCode, since that column is not a key here.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>医嘱执行记录</summary>
public class PatientAdviceExecuteLogs
{
    [Key]
    public Guid LogId { get; set; }

    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? OrderCode { get; set; }

    public string? ExecuteCode { get; set; }

    public string? GroupOrderCode { get; set; }

    public string? LabelCode { get; set; }

    /// <summary>
    /// ExecuteDate and ExecuteDateTime are separate nullable columns, and nothing in this class
    /// keeps them consistent.
    /// </summary>
    public DateTime? ExecuteDate { get; set; }

    public int ExecuteSerial { get; set; }

    public DateTime? ExecuteDateTime { get; set; }

    public string? ExecuteNurseCode { get; set; }

    public string? ReNurseCode { get; set; }

    /// <summary>
    /// The skin test result and batch are free text and may be null.
    /// </summary>
    public string? SkinTestResult { get; set; }

    public string? SkinTestBatch { get; set; }

    public DateTime? DueTime { get; set; }

    public string? UpdateUserId { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }
}
