using Rendanix.DataCenter.Application.Contracts.Dtos.PatientExchangeBed;
using Rendanix.DataCenter.Application.Contracts.Dtos;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病患转床信息应用服务接口
/// </summary>
public interface IPatientExchangeBedAppService : IApplicationQueryService<PatientExchangeBedDto, PatientExchangeBedQueryDto>
{
    /// <summary>
    /// 病患转床信息导入
    /// </summary>
    /// <param name="importDtos">病患转床信息导入Dtos</param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] PatientExchangeBedImportDto[] importDtos);
}
