using System;
using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
///     病程记录表返回Dto
/// </summary>
public class PatientMedicalDto : IResultDto
{
    /// <summary>
    /// Id is a Guid set by the data centre. The import type instead keys a record by the HIS
    /// MedicalId string.
    /// </summary>
    public Guid Id { get; set; }

    public string OrgCode { get; set; }

    /// <summary>
    ///     患者编码
    /// </summary>
    public string PatientCode { get; set; }

    /// <summary>
    ///     病历名称
    /// </summary>
    public string MedicalFileName { get; set; }

    /// <summary>
    ///     文档路径
    /// </summary>
    public string MedicalFileUrl { get; set; }

    /// <summary>
    ///     住院次数
    /// </summary>
    public int InHospitalNum { get; set; }

    /// <summary>
    /// RecordDate is nullable, so a record may come back with no date.
    /// </summary>
    public DateTime? RecordDate { get; set; }

    /// <summary>
    ///     病历内容
    /// </summary>
    public string MedicalDataContext { get; set; }

    /// <summary>
    ///     病历内容排序 按内容，病历名称，时间排序
    /// </summary>
    public string MedicalDataContextSort { get; set; }

    /// <summary>
    /// AuditDoctor and MedicalType are free strings, not codes checked against any list in this
    /// type.
    /// </summary>
    public string AuditDoctor { get; set; }

    public string MedicalType { get; set; }
}
