using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Creation input. OrgCode and OrgName are capped at 50 characters here, but the import path allows
/// 128 and 64. Required on OrgType and Sort never fails because both are value types.
/// </summary>
public class OrganizationCreateDto : ICreateDto
{
    /// <summary>
    /// 父科室简化编码
    /// </summary>
    [MaxLength(50)]
    public string ParentOrgCode { get; set; }
    /// <summary>
    /// 科室简化编码
    /// </summary>
    [Required, MaxLength(50)]
    public string OrgCode { get; set; }
    /// <summary>
    /// 科室名称
    /// </summary>
    [Required, MaxLength(50)]
    public string OrgName { get; set; }
    /// <summary>
    /// 科室类别
    /// </summary>
    [Required]
    public OrganizationType OrgType { get; set; }
    /// <summary>
    /// 排序
    /// </summary>
    [Required]
    public int Sort { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(500)]
    public string Notes { get; set; }
}
