using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Exam report as returned, keyed by a Guid rather than the HIS id.
/// </summary>
public class PatientExamineReportDto : IResultDto
{
    /// <summary>
    /// Generated key; HisId is not exposed here.
    /// </summary>
    public Guid Id { get; set; }
    /// <summary>
    /// 科室code
    /// </summary>
    public string OrgCode { get; set; }
    /// <summary>
    /// 患者ID
    /// </summary>
    public string PatientCode { get; set; }
    /// <summary>
    /// 检查报告名称
    /// </summary>
    public string ReportName { get; set; }
    /// <summary>
    /// 报告时间
    /// </summary>
    public DateTime? ReportDate { get; set; }
    /// <summary>
    /// 报告单上传文件名
    /// </summary>
    public string ReportFileName { get; set; }
    /// <summary>
    /// 报告单上传地址
    /// </summary>
    public string ReportFileUrl { get; set; }
}
