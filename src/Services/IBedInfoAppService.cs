/*
 * Declares the bed info query service plus a bulk import of bed rows.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    public interface IBedInfoAppService : IApplicationQueryService<BedInfoDto, BedInfoQueryDto>
    {
        /// <summary>
        /// Receives the whole batch as one array, annotated as not null.
        /// </summary>
        Task<int> ImportAsync([NotNull] BedInfoImportDto[] importDtos);
    }
}
