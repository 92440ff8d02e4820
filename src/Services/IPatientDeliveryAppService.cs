using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientDelivery;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病患分娩表
/// </summary>
public interface IPatientDeliveryAppService : IApplicationQueryService<PatientDeliveryDto, PatientDeliveryQueryDto>
{
    /// <summary>
    /// 病患分娩表导入
    /// </summary>
    /// <param name="importDtos"></param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] PatientDeliveryImportDto[] importDtos);
}
