using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Organization as returned to callers, including principal contacts, the info source and the
/// soft-delete flag.
/// </summary>
public class OrganizationDto : IResultDto
{
    /// <summary>
    /// 父科室简化编码
    /// </summary>
    public string ParentOrgCode { get; set; }

    /// <summary>
    /// 科室简化编码
    /// </summary>
    public string OrgCode { get; set; }

    /// <summary>
    /// 科室名称
    /// </summary>
    public string OrgName { get; set; }

    /// <summary>
    /// 科室类别
    /// </summary>
    public OrganizationType OrgType { get; set; }

    /// <summary>
    /// 第一负责人编码
    /// </summary>
    public string FirstPrincipalCode { get; set; }

    /// <summary>
    /// 第一负责人姓名
    /// </summary>
    public string FirstPrincipalName { get; set; }

    /// <summary>
    /// 第一负责人电话
    /// </summary>
    public string FirstPrincipalPhone { get; set; }

    /// <summary>
    /// 第二负责人编码
    /// </summary>
    public string SecondPrincipalCode { get; set; }

    /// <summary>
    /// 第二负责人姓名
    /// </summary>
    public string SecondPrincipalName { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public string Notes { get; set; }
    /// <summary>
    /// 信息来源
    /// </summary>
    public int InfoSource { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    public int Sort { get; set; }
    /// <summary>
    /// 是否删除
    /// </summary>
    public bool IsDel { get; set; }
}
