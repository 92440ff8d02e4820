using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientOperation;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病人手术信息应用服务接口
/// </summary>
public interface IPatientOperationAppService : IApplicationQueryService<PatientOperationDto, PatientOperationQueryDto>
{
    /// <summary>
    /// 病区手术信息病患数
    /// </summary>
    /// <param name="queryDto">查询Dto</param>
    /// <returns></returns>
    Task<int> PatientCountAsync(PatientOperationQueryDto? queryDto = null);

    /// <summary>
    /// 病区手术信息病患列表
    /// </summary>
    /// <param name="queryDto">查询Dto</param>
    /// <returns></returns>
    Task<PatientInfoDto[]> PatientArrayAsync(PatientOperationQueryDto? queryDto = null);

    /// <summary>
    /// 病人手术信息导入
    /// </summary>
    /// <param name="importDtos">病人手术信息Dtos</param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] PatientOperationImportDto[] importDtos);

    /// <summary>
    /// 编辑病患手术信息
    /// </summary>
    /// <param name="editDtos">手术信息编辑Dtos</param>
    /// <returns></returns>
    Task<bool> EditAsync([NotNull] PatientOperationEditDto editDtos);
}
