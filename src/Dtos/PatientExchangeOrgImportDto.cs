/*
 * Carries one department-transfer record for import: when validated with DataAnnotations, it fails
 * if the HIS transfer id, org code or patient code is missing or blank, or if either code exceeds
 * 128 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public class PatientExchangeOrgImportDto
{
    /// <summary>
    /// Unlike the two codes below, this id has no MaxLength, so it may be any length.
    /// </summary>
    [Required(ErrorMessage = "his转科编码不能为空")] public string HisExorgId { get; set; }

    [Required(ErrorMessage = "组织部门编码不能为空")]
    [MaxLength(128)]
    public string OrgCode { get; set; }

    [Required(ErrorMessage = "患者编码不能为空")]
    [MaxLength(128)]
    public string PatientCode { get; set; }

    public string OldOrgCode { get; set; }

    /// <summary>
    /// The nullable dates stay null when absent instead of defaulting to DateTime.MinValue.
    /// </summary>
    public DateTime? ExchangeDate { get; set; }

    public string ExchangeCause { get; set; }

    public string OperateUserCode { get; set; }

    public DateTime? ObsoleteDate { get; set; }

    public string ObsoleteCause { get; set; }

    public string ObsoleteUserCode { get; set; }

    public string BedNo { get; set; }
}
