using Rendanix.DataCenter.Application.Contracts.Dtos.PatientPlanOutDate;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病患出院计划时间应用服务接口
/// </summary>
public interface IPatientPlanOutDateAppService : IApplicationQueryService<PatientPlanOutDateDto, PatientPlanOutDateQueryDto>
{
    /// <summary>
    /// 病患出院计划时间导入
    /// </summary>
    /// <param name="importDtos">病患出院计划时间导入Dtos</param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] PatientPlanOutDateImportDto[] importDtos);
}
