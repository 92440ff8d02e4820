using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Exam report import. Limits here are 50 characters for the codes and 100 for the name, tighter
/// than the 128 used by the other imports.
/// </summary>
public class PatientExamineReportImprotDto
{
    /// <summary>
    /// The HIS report id identifies the record on import.
    /// </summary>
    [Required(ErrorMessage = "编码不能为空"), MaxLength(50)]
    public string HisId { get; set; }
    /// <summary>
    /// 科室code
    /// </summary>
    [Required(ErrorMessage = "组织部门编码不能为空"), MaxLength(50)]
    public string OrgCode { get; set; }
    /// <summary>
    /// 患者ID
    /// </summary>
    [Required(ErrorMessage = "患者编码不能为空"), MaxLength(50)]
    public string PatientCode { get; set; }
    /// <summary>
    /// 检查报告名称
    /// </summary>
    [Required(ErrorMessage = "检查报告名称不能为空"), MaxLength(100)]
    public string ReportName { get; set; }
    /// <summary>
    /// 报告时间
    /// </summary>
    public DateTime? ReportDate { get; set; }
    /// <summary>
    /// 报告单上传文件名
    /// </summary>
    public string? ReportFileName { get; set; }
    /// <summary>
    /// 报告单上传地址
    /// </summary>
    public string? ReportFileUrl { get; set; }
    /// <summary>
    /// 是否删除
    /// </summary>
    public bool IsDel { get; set; }
}
