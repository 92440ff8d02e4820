using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientExamine
{
    /// <summary>
    /// Examination (imaging) report returned to callers. Only PatientCode and ExamineCode are
    /// non-nullable; every other field may be null when the source omits it.
    /// </summary>
    public class PatientExamineDto : IResultDto
    {
        /// <summary>
        /// 机构编码
        /// </summary>
        public string? OrgCode { get; set; }

        /// <summary>
        /// 患者编码
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 检查单编码
        /// </summary>
        public string ExamineCode { get; set; }

        /// <summary>
        /// 设备类型
        /// </summary>
        public string? DeviceType { get; set; }

        /// <summary>
        /// 设备号
        /// </summary>
        public string? DeviceNo { get; set; }

        /// <summary>
        /// 检查单编号
        /// </summary>
        public string? ApplyNo { get; set; }

        /// <summary>
        /// 疾病名称
        /// </summary>
        public string? IllnessName { get; set; }

        /// <summary>
        /// 检查日期
        /// </summary>
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// 开单科室名称
        /// </summary>
        public string? OrgName { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string? TelePhone { get; set; }

        /// <summary>
        /// 诊断
        /// </summary>
        public string? CheckPart { get; set; }

        /// <summary>
        /// 影像学诊断
        /// </summary>
        public string? Diagnose { get; set; }

        /// <summary>
        /// A diagnosis text separate from Diagnose; both are nullable and may differ, so callers
        /// should not assume one copies the other.
        /// </summary>
        public string? CheckDiagnose { get; set; }

        /// <summary>
        /// 影像学表现
        /// </summary>
        public string? CheckView { get; set; }

        /// <summary>
        /// 申请医生
        /// </summary>
        public string? SendDoctor { get; set; }

        /// <summary>
        /// 报告医生
        /// </summary>
        public string? OperateDoctor { get; set; }

        /// <summary>
        /// 检查时间
        /// </summary>
        public DateTime? CheckDate { get; set; }

        /// <summary>
        /// 检查项目名称
        /// </summary>
        public string? ExamineName { get; set; }
    }
}
