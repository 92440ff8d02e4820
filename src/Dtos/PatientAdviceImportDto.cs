/*
 * Input row for importing a patient advice record. Only OrderCode is validated, as required and at
 * most 128 characters, so every other field is accepted as sent.
 */
using Rendanix.DataCenter.Domain.Shared.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public class PatientAdviceImportDto
{
    [Required(ErrorMessage = "医嘱编码不能为空"), MaxLength(128)]
    public string OrderCode { get; set; }
    /// <summary>
    /// OrgCode and PatientCode have no Required attribute here, unlike most of the other import
    /// rows.
    /// </summary>
    public string OrgCode { get; set; }
    public string PatientCode { get; set; }
    public string GroupOrderCode { get; set; }
    public string LabelCode { get; set; }
    public string AdviceObject { get; set; }
    public string AdviceObjectCode { get; set; }
    public string Context { get; set; }
    /// <summary>
    /// This is a plain int here, while PatientAdviceDto types CycleType as the AdviceType enum.
    /// Nothing in this class checks the value against that enum.
    /// </summary>
    public int CycleType { get; set; }
    public string Approach { get; set; }
    public string OrderType { get; set; }
    public string Dose { get; set; }
    public string DoseUnit { get; set; }
    /// <summary>
    /// Typed as AdviceStatus, which matches PatientAdviceDto.
    /// </summary>
    public AdviceStatus OrderStatus { get; set; }
    public string Frequency { get; set; }
    public string MedicineSpec { get; set; }
    public string Sample { get; set; }
    public string EnterDoctorCode { get; set; }
    public string EnterDoctorName { get; set; }
    /// <summary>
    /// The enter, stop and invalid dates are each nullable, so a row may carry any combination of
    /// them.
    /// </summary>
    public DateTime? EnterDate { get; set; }
    public string StopDoctorCode { get; set; }
    public string StopDoctorName { get; set; }
    public DateTime? StopDate { get; set; }
    public string InvalidDoctorCode { get; set; }
    public string InvalidDoctorName { get; set; }
    public DateTime? InvalidDate { get; set; }
    public string Remark { get; set; }
    public bool IsAntibioticMedicine { get; set; }
    public bool IsDel { get; set; }
}
