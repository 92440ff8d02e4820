/*
 * Shape of one imported user record, checked by data annotations. UserCode, UserType, IsNurseJob,
 * Sex and WorkerStatus are Required with Chinese messages, and most strings carry MaxLength caps.
 */
using Rendanix.Domain.Shared;
using Rendanix.Domain.Shared.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public class UserInfoImportDto
{
    [MaxLength(128)]
    public string AdminOrgCode { get; set; }

    /// <summary>
    /// Required rejects null and, with default settings, empty or whitespace strings, and
    /// MaxLength(128) then caps the accepted code.
    /// </summary>
    [Required(ErrorMessage = "his用户编码不能为空"), MaxLength(128)]
    public string UserCode { get; set; }

    [MaxLength(16)]
    public string UserName { get; set; }

    [MaxLength(32)]
    public string LoginName { get; set; }

    [Required(ErrorMessage = "用户类型不能为空")]
    public UserType UserType { get; set; }

    /// <summary>
    /// IsNurseJob, like the enum fields, is a non-nullable value type, so it always holds a value
    /// and Required is met even when false or the default member was used.
    /// </summary>
    [Required(ErrorMessage = "是否是护理岗位不能为空")]
    public bool IsNurseJob { get; set; }

    [Required(ErrorMessage = "性别不能为空")]
    public Sex Sex { get; set; }

    [MaxLength(19)]
    public string CardNo { get; set; }

    /// <summary>
    /// BirthDate and the three job and hospital dates are nullable and carry no attributes, so any
    /// of them may be absent.
    /// </summary>
    public DateTime? BirthDate { get; set; }

    [MaxLength(128)]
    public string Nation { get; set; }

    [MaxLength(128)]
    public string NativePlace { get; set; }

    [MaxLength(64)]
    public string MobilePhone { get; set; }

    [MaxLength(64)]
    public string ShortTel { get; set; }

    [MaxLength(128)]
    public string Profession { get; set; }

    [MaxLength(128)]
    public string Education { get; set; }

    [MaxLength(128)]
    public string JobTitle { get; set; }

    [MaxLength(128)]
    public string JobTitleNo { get; set; }

    [MaxLength(32)]
    public string PostLevel { get; set; }

    [MaxLength(16)]
    public string SeachCode { get; set; }

    [MaxLength(128)]
    public string HomeAdd { get; set; }

    [MaxLength(64)]
    public string OtherHospatilJobCount { get; set; }

    public DateTime? JobRegistDate { get; set; }

    public DateTime? InHospatilDate { get; set; }

    public DateTime? OutHospatilDate { get; set; }

    [Required(ErrorMessage = "在职状态不能为空")]
    public WorkerStatus WorkerStatus { get; set; }
    
    /// <summary>
    /// IsDel has no attribute and is false when omitted.
    /// </summary>
    public bool IsDel { get; set; }
}
