/*
 * Carries one patient record for import. Only PatientCode is validated, as required and at most
 * 128 characters, so OrgCode and every other field may be missing. Non-nullable numbers and enums
 * then take their zero value: HospitalNumber, InHospatilDay and the money fields become 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Rendanix.DataCenter.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
///     病人信息导入Dto
/// </summary>
public class PatientInfoImportDto
{
    public string OrgCode { get; set; }

    [Required(ErrorMessage = "患者编码不能为空")]
    [MaxLength(128)]
    public string PatientCode { get; set; }

    public string PatientName { get; set; }
    public int HospitalNumber { get; set; }
    public string Age { get; set; }
    public DateTime? BirthDate { get; set; }
    /// <summary>
    /// A plain int here, unlike the Sex enum on PatientInfoDto, so binding accepts any integer.
    /// </summary>
    public int Sex { get; set; }
    public string Diagenose { get; set; }
    public string DiagenoseCode { get; set; }
    public string BedCode { get; set; }
    public string InOrgCode { get; set; }
    public string OutOrgCode { get; set; }
    public DateTime? InHospatilDate { get; set; }
    public int InHospatilDay { get; set; }
    public string InCondition { get; set; }
    public string InType { get; set; }
    public string InUserCode { get; set; }
    public DateTime? OutHospatilDate { get; set; }
    public string OutUserCode { get; set; }
    public string IdentityNo { get; set; }
    public string CardNo { get; set; }
    public string InpatientNo { get; set; }
    public string DutyNurseCode { get; set; }
    public string DutyDoctorCode { get; set; }
    public decimal PrePay { get; set; }
    public decimal UsingMoney { get; set; }
    public decimal SelfPay { get; set; }
    public string FeeType { get; set; }
    /// <summary>
    /// Nullable DateTime here, while PatientInfoDto exposes AccountDate as a string.
    /// </summary>
    public DateTime? AccountDate { get; set; }
    public string Allergy { get; set; }
    public DateTime? DieDate { get; set; }
    public string Job { get; set; }
    public string MobilePhone { get; set; }
    public string HouseMobilePhone { get; set; }
    public string Address { get; set; }
    public string AreaCode { get; set; }
    public bool IsAllergic { get; set; }
    public bool IsMdr { get; set; }
    /// <summary>
    /// Non-nullable enums, so an absent PatientStatus, NurseLevel or Pathosis becomes the enum's
    /// zero value.
    /// </summary>
    public PatientStatus PatientStatus { get; set; }
    public NurseLevel NurseLevel { get; set; }
    public string NurseLevelValue { get; set; }
    public PathosisStatus Pathosis { get; set; }
    public string PatientType { get; set; }
    /// <summary>
    /// Present only on this import DTO, with no matching property on PatientInfoDto.
    /// </summary>
    public string DiagnosisOfTCM { get; set; }
}
