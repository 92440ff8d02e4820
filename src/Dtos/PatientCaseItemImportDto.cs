namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Item of a case record, linked to its parent through PatientCaseId.
/// </summary>
public class PatientCaseItemImportDto
{
    /// <summary>
    /// No validation attributes, so ids and the link may arrive null or empty.
    /// </summary>
    public string Id { get; set; }
    public string PatientCaseId { get; set; }
    /// <summary>
    /// 编号
    /// </summary>
    public string Code { get; set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// 内容
    /// </summary>
    public string Content { get; set; }
    /// <summary>
    /// Url
    /// </summary>
    public string FileUrl { get; set; }
    /// <summary>
    /// 排序
    /// </summary>
    public int Order { get; set; }
    /// <summary>
    /// Soft-delete flag; defaults to false when omitted.
    /// </summary>
    public bool IsDel { get; set; }
}
