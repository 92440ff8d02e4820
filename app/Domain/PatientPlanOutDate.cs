/*
 * Records one planned discharge keyed by a caller-supplied PlanOutId, storing PatientName, BedCode
 * and BedNo beside PatientCode.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>预出院</summary>
public class PatientPlanOutDate
{
    [Key]
    public string PlanOutId { get; set; } = null!;

    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? PatientName { get; set; }

    public string? BedCode { get; set; }

    public string? BedNo { get; set; }

    /// <summary>
    /// PlanOutDate is required; an unset value saves as DateTime.MinValue.
    /// </summary>
    public DateTime PlanOutDate { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime? EditDate { get; set; }

    public int Sort { get; set; }

    public bool IsDel { get; set; }
}
