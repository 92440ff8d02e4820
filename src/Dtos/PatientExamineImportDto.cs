using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Exam import record. OrgCode, PatientCode and ExamineCode are required and capped at 128
/// characters. IllnessName is non-nullable but unvalidated. The delete flag defaults to false.
/// </summary>
public class PatientExamineImportDto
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
    /// 检查编码
    /// </summary>
    [Required(ErrorMessage = "his检查编码不能为空"), MaxLength(128)]
    public string ExamineCode { get; set; }
    /// <summary>
    /// 检查类型
    /// </summary>
    public string? DeviceType { get; set; }
    /// <summary>
    /// 设备名称
    /// </summary>
    public string? DeviceNo { get; set; }
    /// <summary>
    /// 申请单号
    /// </summary>
    public string? ApplyNo { get; set; }
    /// <summary>
    /// 病症名称
    /// </summary>
    public string IllnessName { get; set; }
    /// <summary>
    /// 报告时间
    /// </summary>
    public DateTime? ReportDate { get; set; }
    /// <summary>
    /// 科室名称
    /// </summary>
    public string? OrgName { get; set; }
    /// <summary>
    /// 联系方式
    /// </summary>
    public string? TelePhone { get; set; }
    /// <summary>
    /// 检查部位
    /// </summary>
    public string? CheckPart { get; set; }
    /// <summary>
    /// 诊断
    /// </summary>
    public string? Diagnose { get; set; }
    /// <summary>
    /// 报告诊断
    /// </summary>
    public string? CheckDiagnose { get; set; }
    /// <summary>
    /// 检查所见
    /// </summary>
    public string? CheckView { get; set; }
    /// <summary>
    /// 开检者
    /// </summary>
    public string? SendDoctor { get; set; }
    /// <summary>
    /// 操作者
    /// </summary>
    public string? OperateDoctor { get; set; }
    /// <summary>
    /// 检查时间
    /// </summary>
    public DateTime? CheckDate { get; set; }
    /// <summary>
    /// 检查名称
    /// </summary>
    public string? ExamineName { get; set; }
    /// <summary>
    /// 是否删除
    /// </summary>
    public bool IsDel { get; set; }
}
