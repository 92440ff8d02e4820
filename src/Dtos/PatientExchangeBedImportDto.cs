using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;
/// <summary>
/// Bed transfer import. Both bed codes are optional, and a transfer is voided through the obsolete
/// fields.
/// </summary>
public class PatientExchangeBedImportDto
{
    /// <summary>
    /// Required, but with no length cap.
    /// </summary>
    [Required(ErrorMessage = "his转床标识不能为空")]
    public string HisExBedId { get; set; }
    /// <summary>
    /// 科室ID
    /// </summary>
    [Required(ErrorMessage = "组织部门编码不能为空"), MaxLength(128)]
    public string OrgCode { get; set; }
    /// <summary>
    /// 患者ID
    /// </summary>
    [Required(ErrorMessage = "患者编码不能为空"), MaxLength(128)]
    public string PatientCode { get; set; }
    /// <summary>
    /// 原床位Id
    /// </summary>
    public string? OldBedCode { get; set; }
    /// <summary>
    /// 现床位Id
    /// </summary>
    public string? NewBedCode { get; set; }
    /// <summary>
    /// 转运时间
    /// </summary>
    public DateTime? ExchangeDate { get; set; }
    /// <summary>
    /// 转床原因
    /// </summary>
    public string? ExchangeCause { get; set; }
    /// <summary>
    /// 操作人编码
    /// </summary>
    public string? OperateUserCode { get; set; }
    /// <summary>
    /// 作废时间
    /// </summary>
    public DateTime? ObsoleteDate { get; set; }
    /// <summary>
    /// 作废原因
    /// </summary>
    public string? ObsoleteCause { get; set; }
    /// <summary>
    /// 作废人编码
    /// </summary>
    public string? ObsoleteUserCode { get; set; }
}
