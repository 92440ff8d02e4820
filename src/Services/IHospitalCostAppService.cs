/*
 * Declares the hospital cost service: inherited querying, bulk import and cost totals.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.HospitalCost;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    /// <summary>
    /// 住院费用信息的应用服务接口
    /// </summary>
    public interface IHospitalCostAppService : IApplicationQueryService<HospitalCostDto, HospitalCostQueryDto>
    {
        Task<int> ImportAsync([NotNull] HospitalCostImportDto[] importDtos);

        /// <summary>
        /// Takes a query whose PatientCode is required and TollDate optional, and returns rows
        /// pairing a nullable toll date with an amount.
        /// </summary>
        Task<HospitalCostTotalDto[]> TotalCostAsync([NotNull] HospitalCostTotalQueryDto queryDto);
    }
}
