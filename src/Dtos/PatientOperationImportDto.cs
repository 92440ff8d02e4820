/*
 * Carries one surgery record for import. HisOperationId, OrgCode and PatientCode are required, the
 * two codes are capped at 128 characters, and every other field is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Rendanix.DataCenter.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// 患者手术信息导入
/// </summary>
public class PatientOperationImportDto
{
    [Required(ErrorMessage = "his患者手术标识不能为空")]
    public string HisOperationId { get; set; }

    [Required(ErrorMessage = "组织部门编码不能为空")]
    [MaxLength(128)]
    public string OrgCode { get; set; }

    [Required(ErrorMessage = "患者编码不能为空")]
    [MaxLength(128)]
    public string PatientCode { get; set; }

    public string Name { get; set; }

    public string Code { get; set; }

    public DateTime? BeginDate { get; set; }

    public DateTime? EndDate { get; set; }

    public string OldBedCode { get; set; }

    public string NewBedCode { get; set; }

    public DateTime? ObsoleteDate { get; set; }

    public string ObsoleteCause { get; set; }

    public string ObsoleteUserCode { get; set; }

    public string OperationCode { get; set; }

    public DateTime? ReserveDate { get; set; }

    public string Diagenose { get; set; }

    public string StandardDiagenose { get; set; }

    /// <summary>
    /// A non-nullable bool, so it is false when absent. It pairs with the nullable RepealDate
    /// below, and nothing here forces the two to agree.
    /// </summary>
    public bool IsRepeal { get; set; }

    public DateTime? RepealDate { get; set; }
}
