/*
 * Declares the hospital cost category service: the inherited query contract keyed by
 * CostCategoryQueryDto, plus a bulk import.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.CostCategory;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    /// <summary>
    /// 住院费用分类的应用服务接口
    /// </summary>
    public interface ICostCategoryAppService : IApplicationQueryService<CostCategoryDto, CostCategoryQueryDto>
    {
        /// <summary>
        /// Receives a batch of category rows as one array annotated as not null.
        /// </summary>
        Task<int> ImportAsync([NotNull] CostCategoryImportDto[] importDtos);
    }
}
