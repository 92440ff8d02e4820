/*
 * Holds two optional criteria, department code and patient code, for querying medical course
 * records.
 */
using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
///     病程记录表查询Dto
/// </summary>
public class PatientMedicalQueryDto : IQueryDto
{
    public string OrgCode { get; set; }

    /// <summary>
    ///     患者编码
    /// </summary>
    public string PatientCode { get; set; }
}
