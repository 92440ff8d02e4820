using System;
using System.ComponentModel.DataAnnotations;
using Rendanix.Domain.Shared;
using Rendanix.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
///     用户信息创建DTO
/// </summary>
public class UserInfoCreateDto : ICreateDto
{
    /// <summary>
    ///     机构编码
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string AdminOrgCode { get; set; }

    /// <summary>
    ///     人员类型
    /// </summary>
    [Required]
    public UserType UserType { get; set; }

    /// <summary>
    ///     用户编码
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string UserCode { get; set; }

    /// <summary>
    ///     手机号
    /// </summary>
    [MaxLength(50)]
    public string MobilePhone { get; set; }

    /// <summary>
    ///     用户姓名
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string UserName { get; set; }

    /// <summary>
    ///     性别
    /// </summary>
    [Required]
    public Sex Sex { get; set; }

    /// <summary>
    ///     学历
    /// </summary>
    [MaxLength(128)]
    public string Education { get; set; }

    /// <summary>
    ///     职务编码
    /// </summary>
    public string JobTitleNo { get; set; }

    /// <summary>
    ///     职务
    /// </summary>
    [MaxLength(128)]
    public string JobTitle { get; set; }

    /// <summary>
    ///     参加工作时间
    /// </summary>
    public DateTime? InHospatilDate { get; set; }

    /// <summary>
    ///     职级编码
    /// </summary>
    [MaxLength(128)]
    public string PostLevelNo { get; set; }

    /// <summary>
    ///     职称
    /// </summary>
    [MaxLength(32)]
    public string PostLevel { get; set; }

    /// <summary>
    ///     非首份工作经验
    /// </summary>
    [MaxLength(64)]
    public string OtherHospatilJobCount { get; set; }

    /// <summary>
    ///     人员状态
    /// </summary>
    public WorkerStatus WorkerStatus { get; set; }

    /// <summary>
    ///     离职时间
    /// </summary>
    public DateTime? OutHospatilDate { get; set; }
}
