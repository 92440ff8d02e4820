/*
 * Carries one patient summary for import. The HIS id, org code, patient code, name and bed code
 * are required, and the last four are capped at 128 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Rendanix.DataCenter.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public class PatientSummaryImportDto
{
    [Required(ErrorMessage = "His汇总编码不能为空")]
    public string HisSummaryId { get; set; }

    [Required(ErrorMessage = "组织部门编码不能为空")]
    [MaxLength(128)]
    public string OrgCode { get; set; }

    [Required(ErrorMessage = "患者编码不能为空")]
    [MaxLength(128)]
    public string PatientCode { get; set; }

    [Required(ErrorMessage = "患者姓名不能为空")]
    [MaxLength(128)]
    public string PatientName { get; set; }

    [Required(ErrorMessage = "患者床位编码不能为空")]
    [MaxLength(128)]
    public string BedCode { get; set; }

    public DateTime? SummaryDate { get; set; }

    /// <summary>
    /// Non-nullable enum, so an absent value becomes its zero value.
    /// </summary>
    public SummaryType SummaryType { get; set; }
}
