/*
 * Describes the result shape of a patient bed transfer record. It holds local and external record
 * ids, organization and patient codes, old and new bed codes with optional names, and the transfer
 * time, cause and operator. It also has voiding details, audit times, a sort value, a delete flag,
 * and optional organization and patient objects.
 */
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientExchangeBed
{
    public class PatientExchangeBedDto : IResultDto
    {
        /// <summary>
        /// 调动记录ID
        /// </summary>
        public Guid ExBedId { get; set; }

        /// <summary>
        /// his调动记录ID
        /// </summary>
        public string? HisExBedId { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 患者住院号
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 原床位编码
        /// </summary>
        public string OldBedCode { get; set; }

        /// <summary>
        /// This is an optional display name for OldBedCode; NewBedName plays the same role for
        /// NewBedCode.
        /// </summary>
        public string? OldBedName { get; set; }

        /// <summary>
        /// 新床位编码
        /// </summary>
        public string NewBedCode { get; set; }

        public string? NewBedName { get; set; }

        /// <summary>
        /// 调动时间
        /// </summary>
        public DateTime? ExchangeDate { get; set; }

        /// <summary>
        /// 调动原因
        /// </summary>
        public string? ExchangeCause { get; set; }

        /// <summary>
        /// 调动操作人编码
        /// </summary>
        public string? OperateUserCode { get; set; }

        /// <summary>
        /// These are the voiding time, cause and operator for the transfer, and each is nullable.
        /// </summary>
        public DateTime? ObsoleteDate { get; set; }
        public string? ObsoleteCause { get; set; }
        public string? ObsoleteUserCode { get; set; }

        public DateTime CreateDate { get; set; }
        public DateTime EditDate { get; set; }

        public int Sort { get; set; }
        /// <summary>
        /// This plain bool delete flag is false unless set.
        /// </summary>
        public bool IsDel { get; set; }

        #region 导航属性

        /// <summary>
        /// 机构数据传输对象
        /// </summary>
        public OrganizationDto? Organization { get; set; }

        /// <summary>
        /// 患者信息数据传输对象
        /// </summary>
        public PatientInfoDto? PatientInfo { get; set; }

        #endregion 导航属性
    }
}
