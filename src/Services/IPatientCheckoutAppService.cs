/*
 * Declares the patient checkout service, adding a bulk import to the inherited query contract.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientCheckout;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    public interface IPatientCheckoutAppService : IApplicationQueryService<PatientCheckoutDto, PatientCheckoutQueryDto>
    {
        /// <summary>
        /// Receives every checkout import row in one array annotated as not null.
        /// </summary>
        Task<int> ImportAsync([NotNull] PatientCheckoutImportDto[] importDtos);
    }
}
