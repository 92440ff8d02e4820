using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.HospitalCost
{
    /// <summary>
    /// 住院费用分组统计结果传输对象
    /// </summary>
    public class HospitalCostTotalDto
    {

        /// <summary>
        /// 收费日期
        /// </summary>
        public DateTime? TollDate { get; set; }

        /// <summary>
        /// 费用金额
        /// </summary>
        public decimal CostAmount { get; set; }
    }
}
