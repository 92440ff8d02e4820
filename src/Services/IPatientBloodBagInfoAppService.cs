/*
 * Declares a blood bag info service that only offers bulk import of rows.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    public interface IPatientBloodBagInfoAppService
    {
        Task<int> ImportAsync([NotNull] PatientBloodBagInfoImportDto[] importDtos);
    }
}
