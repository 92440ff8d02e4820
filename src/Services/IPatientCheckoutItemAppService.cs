using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientCheckoutItem;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病患收费明细应用服务接口
/// </summary>
public interface IPatientCheckoutItemAppService : IApplicationQueryService<PatientCheckoutItemDto, PatientCheckoutItemQueryDto>
{
    /// <summary>
    /// 病患收费明细导入
    /// </summary>
    /// <param name="importDtos">病患收费明细导入Dtos</param>
    /// <returns></returns>
    Task<int> ItemImportAsync([NotNull] PatientCheckoutItemImportDto[] importDtos);

    /// <summary>
    /// 按收费项目code查询病患收费明细
    /// </summary>
    /// <param name="itemCodes">项目code</param>
    /// <returns></returns>
    [Obsolete("方法已过时，请使用“ArrayAsync”查询")]
    Task<PatientCheckoutItemDto[]> ItemByCodeAsync(string[] itemCodes);
}
