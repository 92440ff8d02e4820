/*
 * Declares a frequency time service that only offers bulk import and inherits no query contract.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.FrequencyTime;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    /// <summary>
    /// 服药时间列表应用服务接口
    /// </summary>
    public interface IFrequencyTimeAppService
    {
        Task<int> ImportAsync([NotNull] FrequencyTimeImportDto[] importDtos);
    }
}
