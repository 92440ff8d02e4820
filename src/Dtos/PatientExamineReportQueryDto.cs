using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Report filters. All are optional, and null leaves a filter unapplied.
/// </summary>
public class PatientExamineReportQueryDto : IQueryDto
{
    /// <summary>
    /// 科室code
    /// </summary>
    public string? OrgCode { get; set; }
    /// <summary>
    /// 科室code
    /// </summary>
    public string[]? OrgCodes { get; set; }
    /// <summary>
    /// 患者ID
    /// </summary>
    public string? PatientCode { get; set; }
    /// <summary>
    /// 报告单his编码
    /// </summary>
    public string? HisId { get; set; }
}
