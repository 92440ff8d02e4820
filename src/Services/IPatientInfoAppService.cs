using Rendanix.DataCenter.Application.Contracts.Dtos;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病患基本信息应用服务接口
/// </summary>
public interface IPatientInfoAppService : IApplicationQueryService<PatientInfoDto, PatientInfoQueryDto>
{
    /// <summary>
    /// 病患基本信息导入
    /// </summary>
    /// <param name="importDtos">病患基本信息导入Dtos</param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] PatientInfoImportDto[] importDtos);

    /// <summary>
    /// 病患基本信息编辑
    /// </summary>
    /// <param name="code">病患编码</param>
    /// <param name="editDto">病患编辑Dto</param>
    /// <returns></returns>
    Task<PatientInfoDto> EditAsync([NotNull] string code, [NotNull] PatientInfoEditDto editDto);

    /// <summary>
    /// 病患删除
    /// </summary>
    /// <param name="code">病患编码</param>
    /// <returns></returns>
    Task<PatientInfoDto> DeleteAsync(string code);

    /// <summary>
    /// 病患死亡信息修改
    /// </summary>
    /// <param name="code">病患编码</param>
    /// <param name="date">修改日期</param>
    /// <returns></returns>
    Task<bool> EditDieAsync([NotNull] string code, [NotNull] string date);

    /// <summary>
    /// 获取病区下病患的死亡信息
    /// </summary>
    /// <param name="importDtos">筛选条件</param>
    /// <returns></returns>
    Task<List<PatientInfoDto>?> GetPatientDieInfoAsync([NotNull] PatientDieInfoDto importDtos);
}
