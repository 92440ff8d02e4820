using System;
using Rendanix.DataCenter.Domain.Shared.Enums;
using Rendanix.Domain.Shared;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
///     病人信息返回DTO
/// </summary>
public class PatientInfoDto : IResultDto
{
    public string PatientCode { get; set; }
    public string PatientName { get; set; }
    public int HospitalNumber { get; set; }
    public string OrgCode { get; set; }
    public string OrgName { get; set; }
    /// <summary>
    /// Age is free text kept apart from BirthDate, and nothing here keeps the two consistent.
    /// </summary>
    public string Age { get; set; }
    public DateTime? BirthDate { get; set; }
    public Sex Sex { get; set; }
    public string Diagenose { get; set; }
    public string DiagenoseCode { get; set; }
    public string BedCode { get; set; }
    public string BedNo { get; set; }
    public string InOrgCode { get; set; }
    public string InOrgName { get; set; }
    public string OutOrgCode { get; set; }

    /// <summary>
    /// Holds both date and time of admission, and InHospatilTime reads its time part.
    /// </summary>
    public DateTime? InHospatilDate { get; set; }

    /// <summary>
    /// Computed, not stored: it is the time-of-day part of InHospatilDate, so an admission at 14:30
    /// yields 14:30:00, and a null date yields null.
    /// </summary>
    public TimeSpan? InHospatilTime => InHospatilDate?.TimeOfDay;

    /// <summary>
    /// A stored count set by whoever fills this DTO, not derived here from InHospatilDate or
    /// OutHospatilDate.
    /// </summary>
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
    public string DutyNurseName { get; set; }
    public string DutyDoctorCode { get; set; }
    public string DutyDoctorName { get; set; }
    /// <summary>
    /// Money amounts use decimal, so values such as 0.1 are held exactly.
    /// </summary>
    public decimal PrePay { get; set; }
    public decimal UsingMoney { get; set; }
    public decimal SelfPay { get; set; }
    public string FeeType { get; set; }
    /// <summary>
    /// A string here, while PatientInfoImportDto carries AccountDate as DateTime?.
    /// </summary>
    public string AccountDate { get; set; }
    public string Allergy { get; set; }
    public DateTime? DieDate { get; set; }
    public string Job { get; set; }
    public string MobilePhone { get; set; }
    public string HouseMobilePhone { get; set; }
    public string Address { get; set; }
    public string AreaCode { get; set; }
    /// <summary>
    /// A flag separate from the Allergy text, and nothing here ties one to the other.
    /// </summary>
    public bool IsAllergic { get; set; }
    public bool IsMdr { get; set; }
    public PatientStatus PatientStatus { get; set; }
    /// <summary>
    /// NurseLevel is an enum and NurseLevelValue a string, and both are kept side by side.
    /// </summary>
    public NurseLevel NurseLevel { get; set; }
    public string NurseLevelValue { get; set; }
    public PathosisStatus Pathosis { get; set; }
    /// <summary>
    /// CreateDate and EditDate are strings here, not DateTime values.
    /// </summary>
    public string CreateDate { get; set; }
    public string EditDate { get; set; }
    public int Sort { get; set; }
    public bool IsDel { get; set; }
    public string PatientType { get; set; }
}
