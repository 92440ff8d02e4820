using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.HospitalCost
{
    /// <summary>
    /// 住院费用分组统计查询传输对象
    /// </summary>
    public class HospitalCostTotalQueryDto
    {
        /// <summary>
        /// 患者编码
        /// </summary>
        [Required]
        public string PatientCode { get; set; }

        /// <summary>
        /// 收费日期
        /// </summary>
        public DateTime? TollDate { get; set; }
    }
}
