/*
 * Holds one planned execution of an order, keyed by ExecuteCode and linked to PatientAdvice only
 * through the OrderCode string.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>医嘱执行清单</summary>
public class PatientAdviceExecute
{
    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? OrderCode { get; set; }

    [Key]
    public string ExecuteCode { get; set; } = null!;

    public string? GroupOrderCode { get; set; }

    public string? LabelCode { get; set; }

    public int OughtCount { get; set; }

    /// <summary>
    /// ExecuteSerial is also stored on PatientAdviceExecuteLogs beside the same ExecuteCode; it is
    /// non-nullable, so unset it saves as 0.
    /// </summary>
    public int ExecuteSerial { get; set; }

    public DateTime? ExecuteDate { get; set; }

    /// <summary>
    /// IsStoped defaults to false on a new instance.
    /// </summary>
    public bool IsStoped { get; set; }

    public int NurseCost { get; set; }

    public int Sort { get; set; }

    public string? BloodNo { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public bool IsDel { get; set; }
}
