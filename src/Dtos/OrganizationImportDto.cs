using Rendanix.DataCenter.Domain.Shared.Enums;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;
/// <summary>
/// Organization import record. Its limits differ from OrganizationCreateDto: the code allows 128
/// instead of 50, and the name allows 64 instead of 50. Required on the enum OrgType always passes.
/// </summary>
public class OrganizationImportDto
{
    /// <summary>
    /// 父科室简化编码
    /// </summary>
    [MaxLength(50)]
    public string? ParentOrgCode { get; set; }
    /// <summary>
    /// 科室简化编码
    /// </summary>
    [Required(ErrorMessage = "科室编码不能为空"), MaxLength(128)]
    public string OrgCode { get; set; }
    /// <summary>
    /// 科室名称
    /// </summary>
    [Required, MaxLength(64)]
    public string OrgName { get; set; }
    /// <summary>
    /// 科室类别
    /// </summary>
    [Required(ErrorMessage = "患者类别不能为空")]
    public OrganizationType OrgType { get; set; }

    /// <summary>
    /// 第一负责人编码
    /// </summary>
    [MaxLength(128)]
    public string? FirstPrincipalCode { get; set; }

    /// <summary>
    /// 第一负责人姓名
    /// </summary>
    [MaxLength(16)]
    public string? FirstPrincipalName { get; set; }

    /// <summary>
    /// 第一负责人电话
    /// </summary>
    [MaxLength(16)]
    public string? FirstPrincipalPhone { get; set; }

    /// <summary>
    /// 第二负责人编码
    /// </summary>
    [MaxLength(128)]
    public string? SecondPrincipalCode { get; set; }

    /// <summary>
    /// 第二负责人姓名
    /// </summary>
    [MaxLength(16)]
    public string? SecondPrincipalName { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(512)]
    public string? Notes { get; set; }
    /// <summary>
    /// The delete flag and Sort both default to false and 0 when omitted.
    /// </summary>
    public bool IsDel { get; set; }
    public int Sort { get; set; }
}
