using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientDelivery;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientSummary;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;


/// <summary>
/// 病患摘要应用服务接口
/// </summary>
public interface IPatientSummaryAppService : IApplicationQueryService<PatientSummaryDto, PatientSummaryQueryDto>
{
    /// <summary>
    /// 病患摘要导入
    /// </summary>
    /// <param name="importDtos">病患摘要Dtos</param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] PatientSummaryImportDto[] importDtos);
}
