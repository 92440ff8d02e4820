using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientExchangeOrg
{
    /// <summary>
    /// Edit shape for an organisation transfer. ExchangeDate defaults to the current local time
    /// when the caller omits it, so an edit without a date overwrites the stored date.
    /// </summary>
    public class PatientExchangeOrgEditDto : IEditDto
    {
        /// <summary>
        /// 机构编码
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 患者住院号
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 原机构编码
        /// </summary>
        public string OldOrgCode { get; set; }

        /// <summary>
        /// 调动时间
        /// </summary>
        public DateTime ExchangeDate { get; set; } = DateTime.Now;

        /// <summary>
        /// 调动原因
        /// </summary>
        public string? ExchangeCause { get; set; }

        /// <summary>
        /// 调动操作人编码
        /// </summary>
        public string? OperateUserCode { get; set; }

        /// <summary>
        /// 新床位编码
        /// </summary>
        public string? BedNo { get; set; }
    }
}
