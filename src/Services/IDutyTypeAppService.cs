/*
 * Declares the duty type dictionary service: querying by DutyTypeQueryDto and bulk importing
 * DutyTypeImportDto rows, whose Level arrives as a string.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.DutyType;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    /// <summary>
    /// 职务类型字典应用服务接口
    /// </summary>
    public interface IDutyTypeAppService : IApplicationQueryService<DutyTypeDto, DutyTypeQueryDto>
    {
        Task<int> ImportAsync([NotNull] DutyTypeImportDto[] importDtos);
    }
}
