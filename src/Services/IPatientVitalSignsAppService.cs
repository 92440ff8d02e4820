using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientVitalSigns;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病患体征信息应用服务接口
/// </summary>
public interface IPatientVitalSignsAppService : IApplicationQueryService<PatientVitalSignsDto, PatientVitalSignsQueryDto,string>
{
    /// <summary>
    /// 病患体征信息导入
    /// </summary>
    /// <param name="importDtos">病患体征信息Dtos</param>
    /// <returns></returns>
    Task ImportAsync(PatientVitalSignsImportDto[] importDtos);
}
