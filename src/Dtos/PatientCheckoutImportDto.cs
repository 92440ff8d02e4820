using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Lab test header import. OrgCode, PatientCode and CheckoutCode are required and capped at 128
/// characters. The remaining text and time fields are optional and unbounded. Its items are matched
/// to this header through CheckoutCode.
/// </summary>
public class PatientCheckoutImportDto
{
    /// <summary>
    /// 科室code
    /// </summary>
    [Required(ErrorMessage = "组织部门编码不能为空"), MaxLength(128)]
    public string OrgCode { get; set; }
    /// <summary>
    /// 患者ID
    /// </summary>
    [Required(ErrorMessage = "患者编码不能为空"), MaxLength(128)]
    public string PatientCode { get; set; }
    /// <summary>
    /// 检验编码
    /// </summary>
    [Required(ErrorMessage = "检验编码不能为空"), MaxLength(128)]
    public string CheckoutCode { get; set; }
    /// <summary>
    /// 样本编码
    /// </summary>
    public string? SampleNo { get; set; }
    /// <summary>
    /// 诊断
    /// </summary>
    public string? Diagnose { get; set; }
    /// <summary>
    /// 采样时间
    /// </summary>
    public DateTime? ReceiveDate { get; set; }
    /// <summary>
    /// 收样时间
    /// </summary>
    public DateTime? CollectDate { get; set; }
    /// <summary>
    /// 检验时间
    /// </summary>
    public DateTime? CheckDate { get; set; }
    /// <summary>
    /// 报告时间
    /// </summary>
    public DateTime? ReportDate { get; set; }
    /// <summary>
    /// 科室名称
    /// </summary>
    public string? OrgName { get; set; }
    /// <summary>
    /// 开检者
    /// </summary>
    public string? SendDoctor { get; set; }
    /// <summary>
    /// 审核者
    /// </summary>
    public string? CheckDoctor { get; set; }
    /// <summary>
    /// 操作者
    /// </summary>
    public string? OperateDoctor { get; set; }
    /// <summary>
    /// 样本类型
    /// </summary>
    public string? SampleName { get; set; }
    /// <summary>
    /// Soft-delete flag carried in the record; defaults to false.
    /// </summary>
    public bool IsDel { get; set; }
}
