/*
 * Declares the execution log service: inherited querying plus recording, cancelling, retiming and
 * reviewing executions, each taking the patient code separately.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecuteLogs;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    public interface IPatientAdviceExecuteLogsAppService : IApplicationQueryService<PatientAdviceExecuteLogsDto, PatientAdviceExecuteLogsQueryDto>
    {
        /// <summary>
        /// The save DTO must carry at least one detail, and each detail at least one key, per its
        /// validation attributes.
        /// </summary>
        Task ExecuteAsync(string patientCode, [NotNull] PatientAdviceExecuteLogsSaveDto saveDto);

        /// <summary>
        /// Cancels using a single detail entry of the kind the save DTO carries in its Detail
        /// array.
        /// </summary>
        Task ExecuteCancelAsync(string patientCode, [NotNull] PatientAdviceEcecuteLogsDetailDto cancelDto);

        /// <summary>
        /// 修改执行时间
        /// </summary>
        /// <param name="patientCode"></param>
        /// <param name="editDto"></param>
        /// <returns></returns>
        Task ExecuteTimeEditAsync(string patientCode, PatientAdviceExecuteLogsExecutTimeEditDto editDto);

        /// <summary>
        /// 复核
        /// </summary>
        /// <param name="patientCode"></param>
        /// <param name="saveDto"></param>
        /// <returns></returns>
        Task ReviewAsync(string patientCode, PatientAdviceExecuteLogsReviewSaveDto saveDto);
    }
}
