/*
 * Describes the result shape of a patient transfer between organizations. It holds ids, new and
 * previous organization codes with optional names, the transfer date, cause and operator, voiding
 * details, a bed number, and create and edit times.
 */
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientExchangeOrg
{
    /// <summary>
    /// 患者院区调动数据传输对象
    /// </summary>
    public class PatientExchangeOrgDto : IResultDto
    {
        /// <summary>
        /// 调动记录ID
        /// </summary>
        public Guid ExOrgId { get; set; }

        /// <summary>
        /// his调动记录ID
        /// </summary>
        public string? HisExorgId { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string OrgCode { get; set; } = null!;

        /// <summary>
        /// OrgCode is initialized with null!, so the compiler accepts it as non-nullable without a
        /// constructor. OrgName is its optional display name.
        /// </summary>
        public string? OrgName { get; set; }

        /// <summary>
        /// 患者编码
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 原机构编码
        /// </summary>
        public string OldOrgCode { get; set; }

        public string? OldOrgName { get; set; }

        /// <summary>
        /// 调动日期
        /// </summary>
        public DateTime? ExchangeDate { get; set; }

        /// <summary>
        /// 调动原因
        /// </summary>
        public string? ExchangeCause { get; set; }

        /// <summary>
        /// 操作员编码
        /// </summary>
        public string? OperateUserCode { get; set; }

        public DateTime? ObsoleteDate { get; set; }
        public string? ObsoleteCause { get; set; }
        public string? ObsoleteUserCode { get; set; }

        /// <summary>
        /// This mirrors BedNo in the create and edit inputs, where it is described as the new bed
        /// code.
        /// </summary>
        public string? BedNo { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime EditDate { get; set; }
    }
}
