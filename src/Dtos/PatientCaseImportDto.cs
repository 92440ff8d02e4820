using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Case record import. No field carries validation attributes.
/// </summary>
public class PatientCaseImportDto
{
    /// <summary>
    /// Id is a string supplied by the source system, not a Guid.
    /// </summary>
    public string Id { get; set; }
    /// <summary>
    /// 科室code
    /// </summary>
    public string OrgCode { get; set; }
    /// <summary>
    /// 患者ID
    /// </summary>
    public string PatientCode { get; set; }
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// 记录时间
    /// </summary>
    public DateTime? RecordDate { get; set; }
    /// <summary>
    /// 类型
    /// </summary>
    public string Type { get; set; }
    /// <summary>
    /// 医生
    /// </summary>
    public string DoctorName { get; set; }
    /// <summary>
    /// Url
    /// </summary>
    public string FileUrl { get; set; }
    /// <summary>
    /// 排序
    /// </summary>
    public int Order { get; set; }
    /// <summary>
    /// Defaults to false, so an omitted flag keeps the record live.
    /// </summary>
    public bool IsDel { get; set; }
}
