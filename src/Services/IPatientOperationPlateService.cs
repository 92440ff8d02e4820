using Rendanix.DataCenter.Application.Contracts.Dtos.PatientOperationPlate;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病患手术清单应用服务接口
/// </summary>
public interface IPatientOperationPlateService : IApplicationQueryService<PatientOperationPlateDto, PatientOperationPlateQueryDto>
{
    /// <summary>
    /// 病患手术清单导入
    /// </summary>
    /// <param name="importDtos">病患手术清单导入Dtos</param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] PatientOperationPlateImportDto[] importDtos);
}
