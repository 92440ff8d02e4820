using System;
using Rendanix.DataCenter.Domain.Shared.Enums;
using Rendanix.Domain.Shared;
using Dry.Application.Contracts.Dtos;
using Dry.Core.Model;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
///     患者信息表查询DTO
/// </summary>
public class PatientInfoQueryDto : IQueryDto
{
    /// <summary>
    ///     关联机构
    /// </summary>
    public bool OrganizationLoad { get; set; }

    /// <summary>
    ///     关联床位
    /// </summary>
    public bool BedInfoLoad { get; set; }

    /// <summary>
    ///     关联机构
    /// </summary>
    public bool InOrganizationLoad { get; set; }

    /// <summary>
    ///     关联医生
    /// </summary>
    public bool DutyDoctorLoad { get; set; }

    /// <summary>
    ///     关联护理
    /// </summary>
    public bool DutyNurseLoad { get; set; }

    /// <summary>
    /// Every filter here is nullable or a reference, so a null value is the signal to leave that
    /// condition out. A query with nothing set carries no filter of its own.
    /// </summary>
    public string OrgCode { get; set; }

    /// <summary>
    ///     科室编码
    /// </summary>
    public string[] OrgCodes { get; set; }

    /// <summary>
    ///     患者编码
    /// </summary>
    public string PatientCode { get; set; }

    /// <summary>
    ///     患者编码集合
    /// </summary>
    public string[] PatientCodes { get; set; }

    /// <summary>
    ///     住院次数
    /// </summary>
    public int? HospitalNumber { get; set; }

    /// <summary>
    ///     患者姓名
    /// </summary>
    public string PatientName { get; set; }

    /// <summary>
    ///     患者年龄下限
    /// </summary>
    public int? AgeGreaterEqual { get; set; }

    /// <summary>
    ///     患者年龄上限
    /// </summary>
    public int? AgeLess { get; set; }

    /// <summary>
    ///     出生日期下限
    /// </summary>
    public DateTime? BirthDateGreaterEqual { get; set; }

    /// <summary>
    ///     出生日期上限
    /// </summary>
    public DateTime? BirthDateLess { get; set; }

    /// <summary>
    ///     性别
    /// </summary>
    public Sex? Sex { get; set; }

    /// <summary>
    ///     床位编码
    /// </summary>
    public string BedCode { get; set; }

    /// <summary>
    /// 床位编码
    /// </summary>
    public string[] BedCodes { get; set; }

    /// <summary>
    ///     是否占床
    /// </summary>
    public bool? UseBed { get; set; }

    /// <summary>
    /// 入科日期下限
    /// </summary>
    public DateTime? InHospatilDateGreaterEqual { get; set; }

    /// <summary>
    /// 入科日期上线
    /// </summary>
    public DateTime? InHospatilDateLess { get; set; }

    /// <summary>
    /// 入科时间大于等于今天(患者信息表使用)
    /// </summary>
    public bool? InHospatilDateGreaterEqualToday { get; set; }

    /// <summary>
    /// 入科时间大于等于今天*指定小时(患者信息表使用)(24小时制)
    /// </summary>
    public int? InHospatilDateGreaterEqualTodayAddHour { get; set; }

    /// <summary>
    /// 入科时间大于等于今天*指定分钟(患者信息表使用)
    /// </summary>
    public int? InHospatilDateGreaterEqualTodayAddMinute { get; set; }

    /// <summary>
    /// 入科时间小于等于明天(患者信息表使用)
    /// </summary>
    public bool? InHospatilDateLessTomorrow { get; set; }

    /// <summary>
    /// 入科时间的小时数大于等于指定小时
    /// </summary>
    public int? InHospatilHourGreaterEqual { get; set; }

    /// <summary>
    /// 入科时间的小时数小于等于指定小时
    /// </summary>
    public int? InHospatilHourLess { get; set; }


    /// <summary>
    /// 入科时间的天数大于等于指定
    /// </summary>
    public int? InHospatilDaysGreaterEqual { get; set; }

    /// <summary>
    /// 入科时间到今天的天数小于等于指定
    /// </summary>
    public int? InHospatilDaysLess { get; set; }

    /// <summary>
    /// 无出科时间,或出科时间大于等于指定时间
    /// </summary>
    public DateTime? OutHospatilDateGreaterOrNull { get; set; }

    /// <summary>
    /// 出科时间大于等于指定时间
    /// </summary>
    public DateTime? OutHospatilDateGreaterEqual { get; set; }

    /// <summary>
    /// 出科时间大于等于今天(病人信息表使用)
    /// </summary>
    public bool? OutHospatilDateGreaterEqualToday { get; set; }

    /// <summary>
    /// 出科时间大于等于今天*指定小时(患者信息表使用)(24小时制)
    /// </summary>
    public int? OutHospatilDateGreaterEqualTodayAddHour { get; set; }

    /// <summary>
    /// 出科时间大于等于今天*指定分钟(患者信息表使用)
    /// </summary>
    public int? OutHospatilDateGreaterEqualTodayAddMinute { get; set; }

    /// <summary>
    /// 出科时间小于等于明天(病人信息表使用)
    /// </summary>
    public bool? OutHospatilDateLessTomorrow { get; set; }

    /// <summary>
    /// 出科时间小于指定时间
    /// </summary>
    public DateTime? OutHospatilDateLess { get; set; }

    /// <summary>
    /// 身份证号
    /// </summary>
    public string IdentityNo { get; set; }

    /// <summary>
    /// 就诊卡号
    /// </summary>
    public string CardNo { get; set; }

    /// <summary>
    /// 住院流水号
    /// </summary>
    public string InpatientNo { get; set; }

    /// <summary>
    /// 住院流水号
    /// </summary>
    public string[] InpatientNos { get; set; }

    /// <summary>
    /// 责任护士
    /// </summary>
    public string DutyNurseCode { get; set; }

    /// <summary>
    /// 责任医生
    /// </summary>
    public string DutyDoctorCode { get; set; }

    /// <summary>
    /// 死亡时间大于等于今天
    /// </summary>
    public bool? DieDateGreaterEqualToday { get; set; }

    /// <summary>
    /// 死亡时间小于明天
    /// </summary>
    public bool? DieDateLessTomorrow { get; set; }

    /// <summary>
    /// 移动电话
    /// </summary>
    public string MobilePhone { get; set; }

    /// <summary>
    /// 患者状态
    /// </summary>
    public PatientStatus? Status { get; set; }

    /// <summary>
    /// 患者状态集合
    /// </summary>
    public PatientStatus[] PatientStatuss { get; set; }

    /// <summary>
    /// 患者状态不等于
    /// </summary>
    public PatientStatus? StatusNotEqual { get; set; }

    /// <summary>
    /// 护理级别
    /// </summary>
    public NurseLevel? NurseLevel { get; set; }

    /// <summary>
    /// 病理状态
    /// </summary>
    public PathosisStatus? Pathosis { get; set; }

    public bool? IsDel { get; set; }

    /// <summary>
    ///     通用查询条件:包含病人姓名,患者编码,住院号
    /// </summary>
    public string Keyword { get; set; }

    /// <summary>
    /// 转入科室编码,通过VW_ExchangeOrgHistory视图
    /// </summary>
    public string ExchangeInOrgCode { get; set; }

    /// <summary>
    /// 转出科室编码,通过VW_ExchangeOrgHistory视图
    /// </summary>
    public string ExchangeOutOrgCode { get; set; }

    /// <summary>
    /// 转科转入科室天数小于几天,通过VW_ExchangeOrgHistory视图
    /// </summary>
    public CodeData<int> ExchangeInOrgDaysLess { get; set; }

    /// <summary>
    /// 分娩时间距今天数小于几天
    /// </summary>
    public int? DeliveryDaysLess { get; set; }

    /// <summary>
    /// 术后恢复几天
    /// </summary>
    public int? OperationEndDaysLess { get; set; }

    /// <summary>
    ///     排序字段
    /// </summary>
    public SortDto<SortField> Sort { get; set; }
}
