using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientDelivery;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientRisk;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病患风险评估应用服务接口
/// </summary>
public interface IPatientRiskAppService : IApplicationQueryService<PatientRiskDto, PatientRiskQueryDto>
{
    /// <summary>
    /// 病患风险评估导入
    /// </summary>
    /// <param name="importDtos">病患风险评估Dtos</param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] PatientRiskImportDto[] importDtos);
}
