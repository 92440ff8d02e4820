using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientExamine;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病患检验项目应用服务接口
/// </summary>
public interface IPatientExamineAppService : IApplicationQueryService<PatientExamineDto, PatientExamineQueryDto>
{
    /// <summary>
    /// 病患检验项目导入
    /// </summary>
    /// <param name="importDtos">病患检验项目导入Dtos</param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] PatientExamineImportDto[] importDtos);
}
