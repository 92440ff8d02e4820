using System;
using System.ComponentModel.DataAnnotations;
using Rendanix.DataCenter.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
///     病程记录表导入Dto
/// </summary>
public class PatientMedicalImportDto
{
    /// <summary>
    ///     his病程信息标识
    /// </summary>
    [Required(ErrorMessage = "his病程信息标识不能为空")]
    [MaxLength(100)]
    public string MedicalId { get; set; }

    /// <summary>
    /// Here OrgCode and PatientCode are capped at 50, while the other import types allow 128. Input
    /// that passes elsewhere can fail this check.
    /// </summary>
    [Required(ErrorMessage = "组织部门编码不能为空")]
    [MaxLength(50)]
    public string OrgCode { get; set; }

    /// <summary>
    ///     患者编码
    /// </summary>
    [Required(ErrorMessage = "患者编码不能为空")]
    [MaxLength(50)]
    public string PatientCode { get; set; }

    /// <summary>
    ///     住院次数
    /// </summary>
    public int InHospitalNum { get; set; }

    /// <summary>
    ///     病程日期
    /// </summary>
    public DateTime? RecordDate { get; set; }

    /// <summary>
    ///     病历名称
    /// </summary>
    public string MedicalFileName { get; set; }

    /// <summary>
    ///     文档路径
    /// </summary>
    public string MedicalFileUrl { get; set; }

    /// <summary>
    ///     病历内容
    /// </summary>
    public string MedicalDataContext { get; set; }

    /// <summary>
    ///     病历内容排序 按内容，病历名称，时间排序
    /// </summary>
    public string MedicalDataContextSort { get; set; }

    /// <summary>
    ///     上级医生
    /// </summary>
    public string AuditDoctor { get; set; }

    /// <summary>
    ///     病历类型
    /// </summary>
    public string MedicalType { get; set; }
}
