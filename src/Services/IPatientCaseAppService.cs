/*
 * Declares the patient case service, combining the inherited query contract with a bulk import.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientCase;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    public interface IPatientCaseAppService : IApplicationQueryService<PatientCaseDto, PatientCaseQueryDto>
    {
        /// <summary>
        /// Takes the import batch as one array annotated as not null.
        /// </summary>
        Task<int> ImportAsync([NotNull] PatientCaseImportDto[] importDtos);
    }
}
