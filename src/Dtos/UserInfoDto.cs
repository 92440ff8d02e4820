using System;
using Rendanix.Domain.Shared;
using Rendanix.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
///     用户信息返回DTO
/// </summary>
public class UserInfoDto : IResultDto
{
    /// <summary>
    ///     用户编码
    /// </summary>
    public string UserCode { get; set; }

    /// <summary>
    ///     登录账号
    /// </summary>
    public string LoginName { get; set; }

    /// <summary>
    ///     姓名
    /// </summary>
    public string UserName { get; set; }

    /// <summary>
    ///     简码
    /// </summary>
    public string SeachCode { get; set; }

    /// <summary>
    ///     性别
    /// </summary>
    public Sex Sex { get; set; }

    /// <summary>
    ///     身份证号
    /// </summary>
    public string CardNo { get; set; }

    /// <summary>
    ///     出生日期
    /// </summary>
    public DateTime? BirthDate { get; set; }

    /// <summary>
    ///     移动电话
    /// </summary>
    public string MobilePhone { get; set; }

    /// <summary>
    ///     办公电话
    /// </summary>
    public string ShortTel { get; set; }

    /// <summary>
    ///     专业
    /// </summary>
    public string Profession { get; set; }

    /// <summary>
    ///     学历
    /// </summary>
    public string Education { get; set; }

    /// <summary>
    ///     职务
    /// </summary>
    public string JobTitle { get; set; }

    /// <summary>
    ///     职务编码
    /// </summary>
    public string JobTitleNo { get; set; }

    /// <summary>
    ///     民族
    /// </summary>
    public string Nation { get; set; }

    /// <summary>
    ///     参加工作时间
    /// </summary>
    public DateTime? InHospatilDate { get; set; }

    /// <summary>
    ///     籍贯
    /// </summary>
    public string NativePlace { get; set; }

    /// <summary>
    ///     住址
    /// </summary>
    public string HomeAdd { get; set; }

    /// <summary>
    ///     职级编码
    /// </summary>
    public string PostLevelNo { get; set; }

    /// <summary>
    ///     职级
    /// </summary>
    public string PostLevel { get; set; }

    /// <summary>
    ///     人员状态
    /// </summary>
    public WorkerStatus WorkerStatus { get; set; }

    /// <summary>
    ///     用户类型
    /// </summary>
    public UserType UserType { get; set; }

    /// <summary>
    ///     人员来源
    ///     1 基础数据接口导入
    ///     2 HIS接口动态创建
    ///     3 APP端动态创建
    ///     4 web端后台创建
    /// </summary>
    public int InfoSource { get; set; }

    /// <summary>
    /// CreateDate and EditDate are non-nullable DateTime here, so an unset value shows as
    /// DateTime.MinValue.
    /// </summary>
    public DateTime CreateDate { get; set; }
    public DateTime EditDate { get; set; }
    public int Sort { get; set; }
    public bool IsDel { get; set; }

    public DateTime? JobRegistDate { get; set; }

    /// <summary>
    ///     非首份工作经验
    /// </summary>
    public string OtherHospatilJobCount { get; set; }

    /// <summary>
    ///     非首份工作经验计算
    /// </summary>
    public bool IsNurseJob { get; set; }

    /// <summary>
    ///     机构编码
    /// </summary>
    public string AdminOrgCode { get; set; }

    /// <summary>
    ///     离职时间
    /// </summary>
    public DateTime? OutHospatilDate { get; set; }

    /// <summary>
    /// 所在科室信息(返回单科室时数据)
    /// </summary>
    public OrganizationDto Organization { get; set; }

    /// <summary>
    /// 所在科室编码集合
    /// </summary>
    public string[] OrgCodes { get; set; }
}
