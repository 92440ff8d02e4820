using System;
using Rendanix.DataCenter.Domain.Shared.Enums;
using Rendanix.Domain.Shared;
using Dry.Application.Contracts.Dtos;
using Dry.Core.Model;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Each field is wrapped in DryData so an edit can carry only some fields. The wrapper decides what
/// an unset field means, not this type. Value-type fields such as HospitalNumber and Sex go through
/// the same wrapper. Without it a plain int or enum could not be told apart from a real zero.
/// </summary>
public class PatientInfoEditDto : IEditDto
{
    /// <summary>
    ///     患者住院号
    /// </summary>
    public DryData<string> InpatientNo { get; set; }

    /// <summary>
    ///     身份证号
    /// </summary>
    public DryData<string> CardNo { get; set; }

    /// <summary>
    ///     入科情况
    /// </summary>
    public DryData<string> InCondition { get; set; }

    /// <summary>
    ///     证件号码
    /// </summary>
    public DryData<string> IdentityNo { get; set; }

    /// <summary>
    ///     联系人地址
    /// </summary>
    public DryData<string> Address { get; set; }

    /// <summary>
    ///     地区编码
    /// </summary>
    public DryData<string> AreaCode { get; set; }

    /// <summary>
    ///     患者姓名
    /// </summary>
    public DryData<string> PatientName { get; set; }

    /// <summary>
    ///     住院次数
    /// </summary>
    public DryData<int> HospitalNumber { get; set; }

    /// <summary>
    ///     患者性别
    /// </summary>
    public DryData<Sex> Sex { get; set; }

    /// <summary>
    ///     患者出生日期
    /// </summary>
    public DryData<DateTime?> BirthDate { get; set; }

    /// <summary>
    ///     责任医生编码
    /// </summary>
    public DryData<string> DutyDoctorCode { get; set; }

    /// <summary>
    ///     责任护士编码
    /// </summary>
    public DryData<string> DutyNurseCode { get; set; }

    /// <summary>
    ///     住院医生
    /// </summary>
    public DryData<string> InUserCode { get; set; }

    /// <summary>
    ///     入院日期
    /// </summary>
    public DryData<DateTime?> InHospatilDate { get; set; }

    /// <summary>
    ///     组织编码
    /// </summary>
    public DryData<string> OrgCode { get; set; }

    /// <summary>
    ///     转入科室编码
    /// </summary>
    public DryData<string> InOrgCode { get; set; }

    /// <summary>
    ///     床位编码
    /// </summary>
    public DryData<string> BedCode { get; set; }

    /// <summary>
    ///     诊断编码
    /// </summary>
    public DryData<string> DiagenoseCode { get; set; }

    /// <summary>
    ///     病人诊断
    /// </summary>
    public DryData<string> Diagenose { get; set; }

    /// <summary>
    ///     护理级别
    /// </summary>
    public DryData<string> NurseLevelValue { get; set; }

    /// <summary>
    ///     出科/出院日期
    /// </summary>
    public DryData<DateTime?> OutHospatilDate { get; set; }

    /// <summary>
    ///     住院时长
    /// </summary>
    public DryData<int> InHospatilDay { get; set; }

    /// <summary>
    ///     出科操作人
    /// </summary>
    public DryData<string> OutUserCode { get; set; }

    /// <summary>
    ///     转出科室编码
    /// </summary>
    public DryData<string> OutOrgCode { get; set; }

    /// <summary>
    ///     患者状态
    /// </summary>
    public DryData<PatientStatus> PatientStatus { get; set; }
}
