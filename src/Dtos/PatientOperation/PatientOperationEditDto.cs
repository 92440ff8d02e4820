using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientOperation
{
    /// <summary>
    /// Operation edit. It carries its own Guid key, and it has no NewBedNo or InfoSource, unlike
    /// the result type.
    /// </summary>
    public class PatientOperationEditDto : IEditDto
    {
        /// <summary>
        /// Guid key of the operation being edited.
        /// </summary>
        public Guid OperationId { get; set; }

        /// <summary>
        /// 手术Id
        /// </summary>
        public string HisOperationId { get; set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 病人编码
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 手术名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 手术编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 老床号
        /// </summary>
        public string OldBedCode { get; set; }

        /// <summary>
        /// 新床号
        /// </summary>
        public string NewBedCode { get; set; }

        /// <summary>
        /// 作废日期
        /// </summary>
        public DateTime? ObsoleteDate { get; set; }

        /// <summary>
        /// 作废原因
        /// </summary>
        public string ObsoleteCause { get; set; }

        /// <summary>
        /// 作废人工号
        /// </summary>
        public string ObsoleteUserCode { get; set; }

        /// <summary>
        /// 手术代码
        /// </summary>
        public string OperationCode { get; set; }

        /// <summary>
        /// 预约日期
        /// </summary>
        public DateTime? ReserveDate { get; set; }

        /// <summary>
        /// 术前诊断
        /// </summary>
        public string Diagenose { get; set; }

        /// <summary>
        /// 标准术前诊断
        /// </summary>
        public string StandardDiagenose { get; set; }

        /// <summary>
        /// 手术是否撤销
        /// </summary>
        public bool IsRepeal { get; set; }

        /// <summary>
        /// 撤销时间
        /// </summary>
        public DateTime? RepealDate { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDel { get; set; }
    }
}
