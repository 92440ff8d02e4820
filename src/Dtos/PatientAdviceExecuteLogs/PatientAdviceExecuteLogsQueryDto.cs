using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecuteLogs
{
    /// <summary>
    ///  执行记录实体的查询传输对象
    /// </summary>
    public class PatientAdviceExecuteLogsQueryDto : IQueryDto
    {
        /// <summary>
        /// 执行记录id
        /// </summary>
        public Guid LogId { get; set; }

        /// <summary>
        /// 归属机构编码
        /// </summary>
        public string? OrgCode { get; set; }

        /// <summary>
        /// Array form of OrgCode; it sits beside the single value so callers can filter on one code
        /// or on a set.
        /// </summary>
        public string[]? OrgCodes { get; set; }

        /// <summary>
        /// 患者编码
        /// </summary>
        public string PatientCode { get; set; }
        /// <summary>
        /// Array form of PatientCode, used to fetch execution logs for several patients in one
        /// query.
        /// </summary>
        public string[]? PatientCodes { get; set; }

        /// <summary>
        /// 医嘱编码（长嘱保存执行分组编码，临嘱保存医嘱明细编码）
        /// </summary>
        public string? OrderCode { get; set; }
        /// <summary>
        /// Array form of OrderCode; each entry holds a group code for long-term orders or a detail
        /// code for temporary ones, as OrderCode does.
        /// </summary>
        public string[]? OrderCodes { get; set; }

        /// <summary>
        /// 医嘱类型(1输液2导管3注射4手术5备血6其他7中药)
        /// </summary>
        public int? ApproachWayType { get; set; }

        /// <summary>
        /// Array form of ApproachWayType, using the same codes 1 to 7 as the single value.
        /// </summary>
        public int[]? ApproachWayTypes { get; set; }

        /// <summary>
        /// 执行编码
        /// </summary>
        public string? ExecuteCode { get; set; }
        /// <summary>
        /// Array form of ExecuteCode for matching several executions at once.
        /// </summary>
        public string[]? ExecuteCodes { get; set; }

        /// <summary>
        /// 标签编码
        /// </summary>
        public string LabelCode { get; set; }

        /// <summary>
        /// 查询这个时间之后执行记录
        /// </summary>
        public DateTime? ExecuteDateGreaterEqual { get; set; }

        /// <summary>
        /// 查询这个时间之前执行记录
        /// </summary>
        public DateTime? ExecuteDateLess { get; set; }

        /// <summary>
        /// 查询这个时间之后执行记录
        /// </summary>
        public DateTime? ExecuteDateTimeGreaterEqual { get; set; }

        /// <summary>
        /// 查询这个时间之前执行记录
        /// </summary>
        public DateTime? ExecuteDateTimeLess { get; set; }

        /// <summary>
        /// 执行人工号
        /// </summary>
        public string? ExecuteNurseCode { get; set; }

        /// <summary>
        /// 复核护士工号
        /// </summary>
        public string? ReNurseCode { get; set; }

        /// <summary>
        ///  执行日期时间> 当天
        /// </summary>
        public bool? ExecuteDateTimeGreaterEqualToday { get; set; }

        /// <summary>
        ///  执行日期时间> 当天时间点+小时
        /// </summary>
        public int? ExecuteDateTimeGreaterEqualTodayAddHour { get; set; }

        /// <summary>
        /// 执行日期时间&lt; 明天时间点
        /// </summary>
        public bool? ExecuteDateTimeLessTomorrow { get; set; }

        /// <summary>
        /// 执行日期时间&lt; 明天时间点+小时
        /// </summary>
        public int? ExecuteDateTimeLessTomorrowAddHour { get; set; }
    }
}
