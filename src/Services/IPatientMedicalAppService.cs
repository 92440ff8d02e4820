using Rendanix.DataCenter.Application.Contracts.Dtos;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病患医嘱（药品治疗）应用服务接口
/// </summary>
public interface IPatientMedicalAppService : IApplicationQueryService<PatientMedicalDto, PatientMedicalQueryDto>
{
    /// <summary>
    /// 病患医嘱（药品治疗）导入
    /// </summary>
    /// <param name="importDtos">病患医嘱（药品治疗）Dtos</param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] PatientMedicalImportDto[] importDtos);
}
