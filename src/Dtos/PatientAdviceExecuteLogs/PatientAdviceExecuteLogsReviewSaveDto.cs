/*
 * Input for reviewing an execution record: the reviewing nurse's code plus an optional skin test
 * result and batch number.
 */
namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecuteLogs
{
    /// <summary>
    /// Passed to ReviewAsync together with a patient code.
    /// </summary>
    public class PatientAdviceExecuteLogsReviewSaveDto : PatientAdviceExecuteLogsBaseDto
    {
        /// <summary>
        /// 复核护士工号
        /// </summary>
        public string ReNurseCode { get; set; }

        /// <summary>
        /// 皮试结果
        /// </summary>
        public string? SkinTestResult { get; set; }

        /// <summary>
        /// 皮试药液批号
        /// </summary>
        public string? SkinTestBatch { get; set; }
    }
}
