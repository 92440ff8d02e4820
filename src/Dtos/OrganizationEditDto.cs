using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Core.Model;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Partial update. Every field is wrapped in DryData, and there is no OrgCode, so an organization's
/// code cannot be changed through this type.
/// </summary>
public class OrganizationEditDto
{
    /// <summary>
    /// 父科室简化编码
    /// </summary>
    public DryData<string> ParentOrgCode { get; set; }

    /// <summary>
    /// 科室名称
    /// </summary>
    public DryData<string> OrgName { get; set; }

    /// <summary>
    /// 科室类别
    /// </summary>
    public DryData<OrganizationType> OrgType { get; set; }

    /// <summary>
    /// 第一负责人编码
    /// </summary>
    public DryData<string> FirstPrincipalCode { get; set; }

    /// <summary>
    /// 第二负责人编码
    /// </summary>
    public DryData<string> SecondPrincipalCode { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    public DryData<int> Sort { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public DryData<string> Notes { get; set; }
}
