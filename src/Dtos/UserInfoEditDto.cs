using System;
using Rendanix.Domain.Shared;
using Rendanix.Domain.Shared.Enums;
using Dry.Core.Model;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
///     用户信息编辑DTO
/// </summary>
public class UserInfoEditDto
{
    /// <summary>
    ///     机构编码
    /// </summary>
    public DryData<string> AdminOrgCode { get; set; }

    /// <summary>
    ///     人员类型
    /// </summary>
    public DryData<UserType> UserType { get; set; }

    /// <summary>
    /// 用户姓名
    /// </summary>
    public DryData<string> UserName { get; set; }

    /// <summary>
    ///     性别
    /// </summary>
    public DryData<Sex> Sex { get; set; }

    /// <summary>
    ///     身份证号
    /// </summary>
    public DryData<string> CardNo { get; set; }

    /// <summary>
    ///     出生日期
    /// </summary>
    public DryData<DateTime?> BirthDate { get; set; }

    /// <summary>
    ///     手机号
    /// </summary>
    public DryData<string> MobilePhone { get; set; }

    /// <summary>
    ///     办公电话
    /// </summary>
    public DryData<string> ShortTel { get; set; }

    /// <summary>
    ///     学历
    /// </summary>
    public DryData<string> Education { get; set; }

    /// <summary>
    ///     职务编码
    /// </summary>
    public DryData<string> JobTitleNo { get; set; }

    /// <summary>
    ///     职务
    /// </summary>
    public DryData<string> JobTitle { get; set; }

    /// <summary>
    ///     民族
    /// </summary>
    public DryData<string> Nation { get; set; }

    /// <summary>
    ///     参加工作时间
    /// </summary>
    public DryData<DateTime?> InHospatilDate { get; set; }

    /// <summary>
    ///     职级编码
    /// </summary>
    public DryData<string> PostLevelNo { get; set; }

    /// <summary>
    ///     职级
    /// </summary>
    public DryData<string> PostLevel { get; set; }

    /// <summary>
    ///     非首份工作经验
    /// </summary>
    public DryData<string> OtherHospatilJobCount { get; set; }

    /// <summary>
    /// 人员变更(全选覆盖/添加)
    /// </summary>
    public string[] OrgCodes { get; set; }

    /// <summary>
    ///     人员状态
    /// </summary>
    public DryData<WorkerStatus> WorkerStatus { get; set; }

    /// <summary>
    ///     离职时间
    /// </summary>
    public DateTime? OutHospatilDate { get; set; }
}
