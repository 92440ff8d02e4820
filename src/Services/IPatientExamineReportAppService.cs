using Rendanix.DataCenter.Application.Contracts.Dtos;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病患检查报告应用服务接口
/// </summary>
public interface IPatientExamineReportAppService : IApplicationQueryService<PatientExamineReportDto, PatientExamineReportQueryDto>
{
    /// <summary>
    /// 病患检查报告导入
    /// </summary>
    /// <param name="importDtos">病患检查报告Dtos</param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] PatientExamineReportImprotDto[] importDtos);
}
