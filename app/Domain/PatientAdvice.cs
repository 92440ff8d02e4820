/*
 * Holds one order per row, keyed by OrderCode. The execute, execute-log, blood-bag and tag-history
 * entities each keep their own OrderCode column.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>医嘱</summary>
public class PatientAdvice
{
    [Key]
    public string OrderCode { get; set; } = null!;

    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? GroupOrderCode { get; set; }

    public string? LabelCode { get; set; }

    public string? AdviceObject { get; set; }

    public string? AdviceObjectCode { get; set; }

    public string? Context { get; set; }

    public string? OrderName { get; set; }

    /// <summary>
    /// CycleType uses the AdviceType enum and saves as its integer; an unset value saves as 0.
    /// </summary>
    public AdviceType CycleType { get; set; }

    public string? Approach { get; set; }

    public string? OrderType { get; set; }

    /// <summary>
    /// Dose is text, not a number, so any arithmetic on it needs parsing by the caller.
    /// </summary>
    public string? Dose { get; set; }

    public string? DoseUnit { get; set; }

    public AdviceStatus OrderStatus { get; set; }

    public string? Frequency { get; set; }

    public string? MedicineSpec { get; set; }

    public string? Sample { get; set; }

    /// <summary>
    /// The enter, stop and invalid steps each hold a doctor code, a doctor name and a nullable
    /// date. A null date means that step has no recorded time.
    /// </summary>
    public string? EnterDoctorCode { get; set; }

    public string? EnterDoctorName { get; set; }

    public DateTime? EnterDate { get; set; }

    public string? StopDoctorCode { get; set; }

    public string? StopDoctorName { get; set; }

    public DateTime? StopDate { get; set; }

    public string? InvalidDoctorCode { get; set; }

    public string? InvalidDoctorName { get; set; }

    public DateTime? InvalidDate { get; set; }

    public string? Remark { get; set; }

    public int Sort { get; set; }

    /// <summary>
    /// DataCenterDbContext declares no query filter, so rows with IsDel set are still returned;
    /// readers must filter on it themselves.
    /// </summary>
    public bool IsDel { get; set; }

    public bool IsAntibioticMedicine { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }
}
