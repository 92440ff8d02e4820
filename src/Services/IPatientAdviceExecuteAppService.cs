/*
 * Declares the advice execution service: inherited querying, bulk import, and a status change
 * keyed by group code and medical group id.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecute;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    public interface IPatientAdviceExecuteAppService : IApplicationQueryService<PatientAdviceExecuteDto, PatientAdviceExecuteQueryDto>
    {
        /// <summary>
        /// Receives the execution import batch as one array annotated as not null.
        /// </summary>
        Task<int> ImportAsync([NotNull] PatientAdviceExecuteImportDto[] importDtos);

        /// <summary>
        /// 修改结束输液状态
        /// </summary>
        /// <param name="groupCode"></param>
        /// <param name="medicalGroupId"></param>
        /// <returns></returns>
        Task<bool> EditExecuteStopAsync([NotNull] string groupCode, [NotNull] string medicalGroupId);
    }
}
