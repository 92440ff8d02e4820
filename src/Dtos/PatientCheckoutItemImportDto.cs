using System.ComponentModel.DataAnnotations;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Lab item import. These Required attributes have no custom message, unlike the header's. ItemCode
/// allows 256 characters, double the other codes.
/// </summary>
public class PatientCheckoutItemImportDto
{
    /// <summary>
    /// 科室code
    /// </summary>
    [Required, MaxLength(128)]
    public string OrgCode { get; set; }
    /// <summary>
    /// 患者ID
    /// </summary>
    [Required, MaxLength(128)]
    public string PatientCode { get; set; }
    /// <summary>
    /// 检验编码
    /// </summary>
    [Required, MaxLength(128)]
    public string CheckoutCode { get; set; }
    /// <summary>
    /// 检验项目Code
    /// </summary>
    [Required, MaxLength(256)]
    public string ItemCode { get; set; }
    /// <summary>
    /// 检验项目名称
    /// </summary>
    public string? ItemName { get; set; }
    /// <summary>
    /// Unit of the result value; optional and unbounded.
    /// </summary>
    public string? Unit { get; set; }
    /// <summary>
    /// 参考值
    /// </summary>
    public string? ReferenceValue { get; set; }
    /// <summary>
    /// 检查结果
    /// </summary>
    public string? CheckoutValue { get; set; }
    /// <summary>
    /// 高低标识
    /// </summary>
    public string? HighLowFlag { get; set; }
    /// <summary>
    /// Optional combined code and name text with no length cap.
    /// </summary>
    public string? ItemCodeName { get; set; }
    /// <summary>
    /// 检测时间
    /// </summary>
    public DateTime? ItemResultDate { get; set; }
    /// <summary>
    /// Deletes a single item without touching its header.
    /// </summary>
    public bool IsDel { get; set; }
}
