using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Order filters. Null or false leaves a filter unapplied, and both single and array forms exist.
/// </summary>
public class PatientAdviceQueryDto : IQueryDto
{
    /// <summary>
    /// 是否加载床位Id
    /// </summary>
    public bool BedNoLoad { get; set; }
    /// <summary>
    /// 科室简化编码
    /// </summary>
    public string? OrgCode { get; set; }
    /// <summary>
    /// 科室简化编码
    /// </summary>
    public string[]? OrgCodes { get; set; }
    /// <summary>
    /// 科室简化编码等于患者Code
    /// </summary>
    public bool OrgCodeEqualPatientCode { get; set; }
    /// <summary>
    /// 患者Code
    /// </summary>
    public string PatientCode { get; set; }
    /// <summary>
    /// 患者编码
    /// </summary>
    public string[]? PatientCodes { get; set; }
    /// <summary>
    /// 医嘱编码
    /// </summary>
    public string OrderCode { get; set; }
    /// <summary>
    /// 医嘱编码
    /// </summary>
    public string[]? OrderCodes { get; set; }
    /// <summary>
    /// Each entry is a separate set of context conditions, named for an OR combination.
    /// </summary>
    public PatientAdviceContextInfoQueryDto[]? OrContextInfos { get; set; }
    /// <summary>
    /// CycleType and CycleTypes are separate filters and can be supplied together.
    /// </summary>
    public AdviceType? CycleType { get; set; }
    public AdviceType[]? CycleTypes { get; set; }
    /// <summary>
    /// 医嘱途径
    /// </summary>
    public string Approach { get; set; }
    /// <summary>
    /// 医嘱途径
    /// </summary>
    public string[]? Approachs { get; set; }
    /// <summary>
    /// Equality, inequality and list filters on status are independent of each other.
    /// </summary>
    public AdviceStatus? OrderStatus { get; set; }
    /// <summary>
    /// Excludes one status.
    /// </summary>
    public AdviceStatus? OrderStatusNotEqual { get; set; }
    public AdviceStatus[]? OrderStatuses { get; set; }
    //频率
    public string Frequency { get; set; }
    //频率
    public string[]? Frequencies { get; set; }
    /// <summary>
    /// 开医嘱的医生编码
    /// </summary>
    public string? EnterDoctorCode { get; set; }
    /// <summary>
    /// 医嘱开始大于等于时间
    /// </summary>
    public DateTime? EnterDateGreaterEqual { get; set; }
    /// <summary>
    /// 医嘱开始小于时间
    /// </summary>
    public DateTime? EnterDateLess { get; set; }
    /// <summary>
    /// 医嘱开始大于等于时间点
    /// </summary>
    public TimeSpan? EnterTimeGreaterEqual { get; set; }
    /// <summary>
    /// 开停医嘱的医生编码
    /// </summary>
    public string? StopDoctorCode { get; set; }
    /// <summary>
    /// 开停医嘱的医生编码
    /// </summary>
    public string? EnterOrStopDoctorCode { get; set; }
    /// <summary>
    /// 患者查询参数
    /// </summary>
    public PatientAdvicePatientQueryDto? PatientQuery { get; set; }
    /// <summary>
    /// 是否关联执行日志
    /// </summary>
    public bool AssociatExecuteLog { get; set; }
    /// <summary>
    /// 标签Id
    /// </summary>
    public string? TagId { get; set; }
}
