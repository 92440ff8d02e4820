using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Patient order as returned. CycleType and OrderStatus are enums, while OrderType stays free text.
/// </summary>
public class PatientAdviceDto : IResultDto
{
    /// <summary>
    /// 医嘱编码
    /// </summary>
    public string OrderCode { get; set; }
    /// <summary>
    /// 科室简化编码
    /// </summary>
    public string OrgCode { get; set; }
    /// <summary>
    /// 床位Id
    /// </summary>
    public string BedNo { get; set; }
    /// <summary>
    /// 患者编码
    /// </summary>
    public string PatientCode { get; set; }

    /// <summary>
    /// 患者姓名
    /// </summary>
    public string PatientName { get; set; }
    /// <summary>
    /// 组医嘱编码
    /// </summary>
    public string GroupOrderCode { get; set; }
    /// <summary>
    /// 标签Id
    /// </summary>
    public string LabelCode { get; set; }
    /// <summary>
    /// 医嘱对象
    /// </summary>
    public string AdviceObject { get; set; }
    /// <summary>
    /// 医嘱对象编码
    /// </summary>
    public string AdviceObjectCode { get; set; }
    /// <summary>
    /// 医嘱内容
    /// </summary>
    public string Context { get; set; }
    /// <summary>
    /// 医嘱对象名称
    /// </summary>
    public string OrderName { get; set; }
    /// <summary>
    /// 医嘱类型
    /// </summary>
    public AdviceType CycleType { get; set; }
    /// <summary>
    /// 医嘱途径
    /// </summary>
    public string Approach { get; set; }
    /// <summary>
    /// 医嘱类型
    /// </summary>
    public string OrderType { get; set; }
    /// <summary>
    /// 长期医嘱剂量
    /// </summary>
    public string Dose { get; set; }
    /// <summary>
    /// 长期医嘱剂量单位
    /// </summary>
    public string DoseUnit { get; set; }
    /// <summary>
    /// 医嘱状态
    /// </summary>
    public AdviceStatus OrderStatus { get; set; }
    /// <summary>
    /// 频率
    /// </summary>
    public string Frequency { get; set; }
    /// <summary>
    /// 规格
    /// </summary>
    public string MedicineSpec { get; set; }
    /// <summary>
    /// 样本类型
    /// </summary>
    public string Sample { get; set; }
    /// <summary>
    /// 开医嘱的人
    /// </summary>
    public string EnterDoctorCode { get; set; }
    /// <summary>
    /// 开医嘱的医生
    /// </summary>
    public string EnterDoctorName { get; set; }
    /// <summary>
    /// 医嘱开始时间
    /// </summary>
    public DateTime? EnterDate { get; set; }
    /// <summary>
    /// 开停医嘱的人
    /// </summary>
    public string StopDoctorCode { get; set; }
    /// <summary>
    /// 开停医嘱的医生
    /// </summary>
    public string StopDoctorName { get; set; }
    /// <summary>
    /// 医嘱停止时间
    /// </summary>
    public DateTime? StopDate { get; set; }
    /// <summary>
    /// 做废的人
    /// </summary>
    public string InvalidDoctorCode { get; set; }
    /// <summary>
    /// 作废医生
    /// </summary>
    public string InvalidDoctorName { get; set; }
    /// <summary>
    /// 医嘱作废时间
    /// </summary>
    public DateTime? InvalidDate { get; set; }
    /// <summary>
    /// 咨询结果
    /// </summary>
    public string Remark { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    public int Sort { get; set; }
    /// <summary>
    /// 是否删除
    /// </summary>
    public bool IsDel { get; set; }
    /// <summary>
    /// 是否属于抗菌素
    /// </summary>
    public bool IsAntibioticMedicine { get; set; }
}
