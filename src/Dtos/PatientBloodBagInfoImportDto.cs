/*
 * Input row for importing a patient blood bag. Only BloodCode is validated, as required and at
 * most 128 characters; OrgCode and OrderCode may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;
public class PatientBloodBagInfoImportDto
{
    public string? OrgCode { get; set; }
    /// <summary>
    /// 患者编码
    /// </summary>
    public string PatientCode { get; set; }
    /// <summary>
    /// 域外码（SysSource域内：订单Id、SysSource域外：医嘱号+42）
    /// </summary>
    public string? OrderCode { get; set; }
    [Required(ErrorMessage = "血袋编码不能为空"), MaxLength(128)]
    public string BloodCode { get; set; }
    /// <summary>
    /// The remaining blood descriptors are nullable strings with no length limits.
    /// </summary>
    public string? BloodRHD { get; set; }
    public string? BloodKind { get; set; }
    public string? BloodType { get; set; }
    public string? BloodUnit { get; set; }
    public string? BloodWay { get; set; }
    public DateTime? EnterDate { get; set; }
}
