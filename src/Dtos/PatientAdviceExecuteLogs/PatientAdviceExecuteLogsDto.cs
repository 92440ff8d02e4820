/*
 * Describes the result shape of one order execution log. It holds identifiers that tie the log to
 * an order, an execution list entry, a group and a label, along with the execution and due times,
 * the executing and rechecking nurse codes and names, and skin test data. It also carries optional
 * navigation objects for the related order, execution entry, organization, patient and both
 * nurses. It implements IResultDto and holds data only.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecute;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecuteLogs
{
    public class PatientAdviceExecuteLogsDto : IResultDto
    {
        /// <summary>
        /// 日志ID
        /// </summary>
        public Guid LogId { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string? OrgCode { get; set; }

        /// <summary>
        /// 患者编码
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 医嘱编码
        /// </summary>
        public string? OrderCode { get; set; }

        /// <summary>
        /// This is the code of the execution list entry this log belongs to. The related entry
        /// object, if set, is in PatientAdviceExecute.
        /// </summary>
        public string? ExecuteCode { get; set; }

        /// <summary>
        /// 成组医嘱编码
        /// </summary>
        public string? GroupOrderCode { get; set; }

        public string? LabelCode { get; set; }

        /// <summary>
        /// 执行时间
        /// </summary>
        public DateTime? ExecuteDate { get; set; }

        /// <summary>
        /// 医嘱执行顺序
        /// </summary>
        public int ExecuteSerial { get; set; }

        /// <summary>
        /// 执行日期时间
        /// </summary>
        public DateTime? ExecuteDateTime { get; set; }

        /// <summary>
        /// 执行护士编码
        /// </summary>
        public string ExecuteNurseCode { get; set; }

        /// <summary>
        /// This display name pairs with ExecuteNurseCode. The name is nullable, while the code is
        /// declared non-nullable.
        /// </summary>
        public string? ExecuteNurseName { get; set; }

        /// <summary>
        /// 执行审核护士编码
        /// </summary>
        public string? ReNurseCode { get; set; }

        public string? ReNurseName { get; set; }

        /// <summary>
        /// The skin test result and batch are both free-form, nullable strings.
        /// </summary>
        public string? SkinTestResult { get; set; }
        public string? SkinTestBatch { get; set; }

        public DateTime? DueTime { get; set; }

        #region 导航属性

        /// <summary>
        /// The navigation objects have no initializers, so they stay null unless a caller fills
        /// them.
        /// </summary>
        public PatientAdviceDto? PatientAdvice { get; set; }

        public PatientAdviceExecuteDto? PatientAdviceExecute { get; set; }

        /// <summary>
        /// 机构数据传输对象
        /// </summary>
        public OrganizationDto? Organization { get; set; }

        /// <summary>
        /// 患者信息数据传输对象
        /// </summary>
        public PatientInfoDto? PatientInfo { get; set; }

        /// <summary>
        /// 执行护士数据传输对象
        /// </summary>
        public UserInfoDto? ExecuteNurse { get; set; }

        /// <summary>
        /// 审核护士数据传输对象
        /// </summary>
        public UserInfoDto? RecheckNurse { get; set; }

        #endregion 导航属性
    }
}
