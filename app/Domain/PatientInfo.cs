/*
 * Holds one patient keyed by PatientCode, the string most other patient tables repeat in their own
 * PatientCode column. Values such as Age and InHospatilDay are stored columns, and nothing in the
 * class computes them from BirthDate or InHospatilDate. No relationship is declared, so deleting
 * or flagging a patient leaves rows in those tables untouched.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>患者</summary>
public class PatientInfo
{
    [Key]
    public string PatientCode { get; set; } = null!;

    public string? PatientName { get; set; }

    /// <summary>
    /// Non-nullable int, so an unset value saves as 0.
    /// </summary>
    public int HospitalNumber { get; set; }

    public string? OrgCode { get; set; }

    public string? Age { get; set; }

    public DateTime? BirthDate { get; set; }

    /// <summary>
    /// Sex, PatientStatus, NurseLevel and Pathosis save as their integer values; left unset, each
    /// saves as 0.
    /// </summary>
    public Sex Sex { get; set; }

    public string? Diagenose { get; set; }

    public string? DiagenoseCode { get; set; }

    public string? BedCode { get; set; }

    public string? InOrgCode { get; set; }

    public string? OutOrgCode { get; set; }

    public DateTime? InHospatilDate { get; set; }

    public int InHospatilDay { get; set; }

    public string? InCondition { get; set; }

    public string? InType { get; set; }

    public string? InUserCode { get; set; }

    public DateTime? OutHospatilDate { get; set; }

    public string? OutUserCode { get; set; }

    public string? IdentityNo { get; set; }

    public string? CardNo { get; set; }

    public string? InpatientNo { get; set; }

    public string? DutyNurseCode { get; set; }

    public string? DutyDoctorCode { get; set; }

    /// <summary>
    /// The money fields are non-nullable decimals. No precision is configured here, so the
    /// provider's default precision applies.
    /// </summary>
    public decimal PrePay { get; set; }

    public decimal UsingMoney { get; set; }

    public decimal SelfPay { get; set; }

    public string? FeeType { get; set; }

    /// <summary>
    /// AccountDate is a string, not a DateTime, so comparisons on it are string comparisons.
    /// </summary>
    public string? AccountDate { get; set; }

    public string? Allergy { get; set; }

    public DateTime? DieDate { get; set; }

    public string? Job { get; set; }

    public string? MobilePhone { get; set; }

    public string? HouseMobilePhone { get; set; }

    public string? Address { get; set; }

    public string? AreaCode { get; set; }

    /// <summary>
    /// IsAllergic is a separate flag from the Allergy text, and nothing here keeps the two in step.
    /// </summary>
    public bool IsAllergic { get; set; }

    public bool IsMdr { get; set; }

    public PatientStatus PatientStatus { get; set; }

    public NurseLevel NurseLevel { get; set; }

    public string? NurseLevelValue { get; set; }

    public PathosisStatus Pathosis { get; set; }

    public int Sort { get; set; }

    public bool IsDel { get; set; }

    public string? PatientType { get; set; }

    public string? DiagnosisOfTCM { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }
}
