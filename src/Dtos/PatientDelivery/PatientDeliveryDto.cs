using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientDelivery
{
    public class PatientDeliveryDto : IResultDto
    {
        /// <summary>
        /// 结局ID
        /// </summary>
        public Guid DeliveryId { get; set; }

        /// <summary>
        /// his结局ID
        /// </summary>
        public string? HisDeliveryId { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string? OrgCode { get; set; }

        /// <summary>
        /// 患者编码
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 分娩日期
        /// </summary>
        public DateTime? ChildbirthDate { get; set; }

        /// <summary>
        /// 宝宝编码
        /// </summary>
        public string? BabyCode { get; set; }

        /// <summary>
        /// 宝宝姓名
        /// </summary>
        public string? BabyAd { get; set; }

        /// <summary>
        /// 作废时间
        /// </summary>
        public DateTime? ObsoleteDate { get; set; }

        /// <summary>
        /// 作废原因
        /// </summary>
        public string? ObsoleteCause { get; set; }

        /// <summary>
        /// 操作员编码
        /// </summary>
        public string? ObsoleteUserCode { get; set; }

        /// <summary>
        /// Creation and last-edit timestamps; default to DateTime.MinValue when unset.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public DateTime EditDate { get; set; }

        /// <summary>
        /// Ordering value for lists of delivery records.
        /// </summary>
        public int Sort { get; set; }
    }

    /// <summary>
    /// Risk assessment record. RiskScore and RiskLevel are free strings, so no numeric range is
    /// enforced here; RiskType is a non-nullable enum and defaults to its zero value when unset.
    /// </summary>
    public class PatientRiskDto : IResultDto
    {
        /// <summary>
        /// 风险ID
        /// </summary>
        public Guid RiskId { get; set; }

        /// <summary>
        /// his风险ID
        /// </summary>
        public string? HisRiskId { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string? OrgCode { get; set; }

        /// <summary>
        /// 患者编码
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 患者姓名
        /// </summary>
        public string? PatientName { get; set; }

        /// <summary>
        /// 床位编码
        /// </summary>
        public string? BedCode { get; set; }

        /// <summary>
        /// 床位号
        /// </summary>
        public string? BedNo { get; set; }

        /// <summary>
        /// 风险评分
        /// </summary>
        public string? RiskScore { get; set; }

        /// <summary>
        /// 风险评价
        /// </summary>
        public string? RiskLevel { get; set; }

        /// <summary>
        /// 评分时间
        /// </summary>
        public DateTime? RiskDate { get; set; }

        /// <summary>
        /// 风险类型1压疮2跌倒3血栓4营养5压疮6静脉
        /// </summary>
        public RiskType RiskType { get; set; }

        /// <summary>
        /// Creation and last-edit timestamps, then an ordering value; the timestamps default to
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public DateTime EditDate { get; set; }
        public int Sort { get; set; }
    }

    /// <summary>
    /// Patient summary record. SummaryType defaults to 出院小结 when the caller does not set it.
    /// </summary>
    public class PatientSummaryDto : IResultDto
    {
        /// <summary>
        /// 总结ID
        /// </summary>
        public Guid SummaryId { get; set; }

        /// <summary>
        /// his总结ID
        /// </summary>
        public string? HisSummaryId { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string? OrgCode { get; set; }

        /// <summary>
        /// 患者编码
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// Patient name copied onto the summary; nullable.
        /// </summary>
        public string? PatientName { get; set; }

        /// <summary>
        /// Bed code alongside BedNo; either may be null independently.
        /// </summary>
        public string? BedCode { get; set; }

        /// <summary>
        /// 床位编码
        /// </summary>
        public string? BedNo { get; set; }

        /// <summary>
        /// 风险时间
        /// </summary>
        public DateTime? SummaryDate { get; set; }

        /// <summary>
        /// Default applies only to newly constructed objects; deserialised input keeps whatever
        /// value it carries.
        /// </summary>
        public SummaryType SummaryType { get; set; } = SummaryType.出院小结;

        /// <summary>
        /// Creation and last-edit timestamps, then an ordering value; timestamps default to
        /// DateTime.MinValue when unset.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public DateTime EditDate { get; set; }
        public int Sort { get; set; }
    }
}
