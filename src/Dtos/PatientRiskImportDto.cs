/*
 * Carries one high-risk assessment for import. All seven string fields are required and may not be
 * blank, and every one except HisRiskId is capped at 128 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Rendanix.DataCenter.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public class PatientRiskImportDto
{
    [Required(ErrorMessage = "His高危编码不能为空")]
    public string HisRiskId { get; set; }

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

    /// <summary>
    /// The score is text rather than a number, so any non-blank string up to 128 characters passes
    /// validation.
    /// </summary>
    [Required(ErrorMessage = "评估分数不能为空")]
    [MaxLength(128)]
    public string RiskScore { get; set; }

    [Required(ErrorMessage = "高危级别不能为空")]
    [MaxLength(128)]
    public string RiskLevel { get; set; }

    public DateTime? RiskDate { get; set; }

    /// <summary>
    /// Non-nullable enum, so an absent value becomes its zero value.
    /// </summary>
    public RiskType RiskType { get; set; }
}
