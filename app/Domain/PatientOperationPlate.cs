/*
 * Holds one operation schedule row keyed by a caller-supplied string OperationId. Patient, bed,
 * organization, staff and clinical details are all stored here as text. Because values like
 * PatientName, BedNo and OrgName are stored on the row rather than joined, later changes in
 * PatientInfo, BedInfo or Organization do not show up here.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>手术安排</summary>
public class PatientOperationPlate
{
    [Key]
    public string OperationId { get; set; } = null!;

    public string? OperatingRoom { get; set; }

    public string? NumberOfSet { get; set; }

    public string? OrgCode { get; set; }

    public string? OrgName { get; set; }

    public string? BedCode { get; set; }

    public string? BedNo { get; set; }

    public string? PatientCode { get; set; }

    public string? PatientName { get; set; }

    public string? InpatientNo { get; set; }

    /// <summary>
    /// Sex is a string here, unlike the Sex enum on PatientInfo, so its values are not limited to
    /// that enum's members.
    /// </summary>
    public string? Sex { get; set; }

    public string? Age { get; set; }

    public string? BeforeDiagnosis { get; set; }

    public string? OperationCode { get; set; }

    public string? OperationName { get; set; }

    public string? OperationDoctor { get; set; }

    public string? Anesthetist { get; set; }

    public string? WashNurse { get; set; }

    public string? ItinerantNurse { get; set; }

    public string? AnesthesiaMode { get; set; }

    public string? OperationTypeCode { get; set; }

    public string? OperationTypeName { get; set; }

    public string? ASAGrade { get; set; }

    public string? OperatingGrade { get; set; }

    public string? IncisionGrade { get; set; }

    public string? PressureScore { get; set; }

    public string? PressureAssessment { get; set; }

    public string? BloodPreparation { get; set; }

    /// <summary>
    /// Weight and BloodPressure are text, so any numeric check needs parsing first.
    /// </summary>
    public string? Weight { get; set; }

    public string? BloodPressure { get; set; }

    public string? HistoryDrugAllergy { get; set; }

    public string? BloodType { get; set; }

    public string? ContagionDiseases { get; set; }

    public string? NucleicResult { get; set; }

    public DateTime? OperationDate { get; set; }

    public DateTime? BeginDate { get; set; }

    public DateTime? EndDate { get; set; }

    /// <summary>
    /// Non-nullable decimal, so an unset charge saves as 0.
    /// </summary>
    public decimal ChargeMoney { get; set; }

    public string? Remarks { get; set; }

    public string? OperationState { get; set; }

    public DateTime CreateDate { get; set; }

    /// <summary>
    /// EditDate is nullable here, so a row that was never edited can keep it null.
    /// </summary>
    public DateTime? EditDate { get; set; }

    /// <summary>
    /// Non-nullable bool that defaults to false on a new instance.
    /// </summary>
    public bool IsPushed { get; set; }
}
