/*
 * Stores one course-of-illness record under a convention-generated Guid key, keeping the file
 * name, the URL and the content text together.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>病程记录</summary>
public class PatientMedical
{
    [Key]
    public Guid Id { get; set; }

    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? MedicalFileName { get; set; }

    public string? MedicalFileUrl { get; set; }

    /// <summary>
    /// Non-nullable int, so an unset value saves as 0.
    /// </summary>
    public int InHospitalNum { get; set; }

    public DateTime? RecordDate { get; set; }

    public string? MedicalDataContext { get; set; }

    public string? MedicalDataContextSort { get; set; }

    public string? AuditDoctor { get; set; }

    public string? MedicalType { get; set; }

    /// <summary>
    /// MedicalId is an ordinary string column, separate from the Guid key.
    /// </summary>
    public string? MedicalId { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }
}
