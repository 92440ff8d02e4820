/*
 * Declares the patient case item service, pairing the inherited query contract with a bulk import.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientCaseItem;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    public interface IPatientCaseItemAppService : IApplicationQueryService<PatientCaseItemDto, PatientCaseItemQueryDto>
    {
        /// <summary>
        /// Receives every case item import row in one array annotated as not null.
        /// </summary>
        Task<int> ImportAsync([NotNull] PatientCaseItemImportDto[] importDtos);
    }
}
