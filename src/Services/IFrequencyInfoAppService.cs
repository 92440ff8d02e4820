/*
 * Declares the frequency dictionary service, combining the inherited query contract with a bulk
 * import.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.FrequencyInfo;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    public interface IFrequencyInfoAppService : IApplicationQueryService<FrequencyInfoDto, FrequencyInfoQueryDto>
    {
        /// <summary>
        /// Takes all frequency import rows in one array, annotated as not null.
        /// </summary>
        Task<int> ImportAsync([NotNull] FrequencyInfoImportDto[] importDtos);
    }
}
