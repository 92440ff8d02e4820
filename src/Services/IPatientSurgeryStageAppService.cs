using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientSurgeryStage;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;


namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病患手术阶段应用服务接口
/// </summary>
public interface IPatientSurgeryStageAppService : IApplicationQueryService<PatientSurgeryStageDto, PatientSurgeryStageQueryDto>
{
    /// <summary>
    /// 病患手术阶段导入
    /// </summary>
    /// <param name="importDtos">病患手术阶段导入Dtos</param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] PatientSurgeryStageImportDto[] importDtos);
}
