using Rendanix.DataCenter.Application.Contracts.Dtos.Tag;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 标签库应用服务接口
/// </summary>
public interface ITagAppService : IApplicationQueryService<TagDto, TagQueryDto, TagCreateDto, TagEditDto,string>
{
    /// <summary>
    /// 标签初始化
    /// </summary>
    /// <param name="initDtos">初始化Dtos</param>
    /// <returns></returns>
    Task InitAsync([NotNull] params TagInitDto[] initDtos);
}
