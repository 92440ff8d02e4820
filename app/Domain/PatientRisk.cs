/*
 * Stores one risk assessment under a convention-generated Guid key. RiskScore and RiskLevel are
 * kept as text.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>风险评估</summary>
public class PatientRisk
{
    [Key]
    public Guid RiskId { get; set; }

    public string? HisRiskId { get; set; }

    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? PatientName { get; set; }

    public string? BedCode { get; set; }

    public string? RiskScore { get; set; }

    public string? RiskLevel { get; set; }

    public DateTime? RiskDate { get; set; }

    /// <summary>
    /// Saved as the enum's integer. Left unset, it saves as 0 whether or not RiskType defines that
    /// member.
    /// </summary>
    public RiskType RiskType { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public int Sort { get; set; }
}
