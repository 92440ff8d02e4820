using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientExchangeOrg
{
    /// <summary>
    /// 患者院区调动创建DTO
    /// </summary>
    public class PatientExchangeOrgCreateDto : ICreateDto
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
        public string? AddUserId { get; set; }

        /// <summary>
        /// 新床位编码
        /// </summary>
        public string? BedNo { get; set; }
    }
}
