using Rendanix.DataCenter.Application.Contracts.Dtos.Ward;
using Rendanix.DataCenter.Application.Contracts.Dtos.WardBedUnion;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 病区基础信息应用服务接口
/// </summary>
public interface IWardAppService : IApplicationQueryService<WardDto, WardQueryDto, WardCreateDto, WardEditDto, string>
{
    /// <summary>
    /// 病区基础信息导入
    /// </summary>
    /// <param name="importDtos">病区基础信息导入Dtos</param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] WardImportDto[] importDtos);

    /// <summary>
    /// 病区排床关系导入
    /// </summary>
    /// <param name="importDtos">病区排床关系导入Dtos</param>
    /// <returns></returns>
    Task<int> BedUnionImportAsync([NotNull] WardBedUnionImportDto[] importDtos);
}
