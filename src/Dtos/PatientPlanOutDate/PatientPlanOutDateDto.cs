using System;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientPlanOutDate
{
    /// <summary>
    /// Planned discharge result. PlanOutDate and CreateDate are non-nullable, while EditDate is
    /// nullable.
    /// </summary>
    public class PatientPlanOutDateDto : IResultDto
    {
        /// <summary>
        /// 医嘱Id
        /// </summary>
        public string PlanOutId { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 病人Id
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 病人昵称
        /// </summary>
        public string PatientName { get; set; }

        /// <summary>
        /// 床位代码
        /// </summary>
        public string BedCode { get; set; }

        /// <summary>
        /// 床位号
        /// </summary>
        public string BedNo { get; set; }

        /// <summary>
        /// 预出院时间
        /// </summary>
        public DateTime PlanOutDate { get; set; }

        /// <summary>
        /// 新增时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? EditDate { get; set; }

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
