using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Organization filters. There are equality, array, not-equal and name-like forms, and all of them
/// are optional.
/// </summary>
public class OrganizationQueryDto : IQueryDto
{
    /// <summary>
    /// 父科室简化编码
    /// </summary>
    public string? ParentOrgCode { get; set; }
    /// <summary>
    /// 父科室简化编码
    /// </summary>
    public string[]? ParentOrgCodes { get; set; }
    /// <summary>
    /// 父科室类别
    /// </summary>
    public OrganizationType? ParentOrgType { get; set; }
    /// <summary>
    /// 父科室类别
    /// </summary>
    public OrganizationType[]? ParentOrgTypes { get; set; }
    /// <summary>
    /// 科室简化编码
    /// </summary>
    public string? OrgCode { get; set; }
    /// <summary>
    /// 科室简化编码
    /// </summary>
    public string? OrgCodeNotEqual { get; set; }
    /// <summary>
    /// 科室简化编码
    /// </summary>
    public string[]? OrgCodes { get; set; }
    /// <summary>
    /// 科室名称
    /// </summary>
    public string? OrgNameLike { get; set; }
    /// <summary>
    /// User filter with no comment; it is applied only where the query code reads it.
    /// </summary>
    public string? UserCode { get; set; }

    /// <summary>
    /// 科室类别
    /// </summary>
    public OrganizationType? OrgType { get; set; }
    /// <summary>
    /// 科室类别
    /// </summary>
    public OrganizationType[]? OrgTypes { get; set; }
    /// <summary>
    /// 科室类别
    /// </summary>
    public OrganizationType? OrgTypeNotEqual { get; set; }
    /// <summary>
    /// 科室类别
    /// </summary>
    public OrganizationType[]? OrgTypeNotEquals { get; set; }
    /// <summary>
    /// 负责人编码
    /// </summary>
    public string? PrincipalCode { get; set; }
    /// <summary>
    /// 负责人编码
    /// </summary>
    public string[]? PrincipalCodes { get; set; }
    /// <summary>
    /// 负责人编码
    /// </summary>
    public bool? NullPrincipalCode { get; set; }

    /// <summary>
    /// 是否有患者
    /// </summary>
    public bool? HasPatient { get; set; }
    /// <summary>
    /// Nullable, so null leaves deleted and live rows both unfiltered by this flag.
    /// </summary>
    public bool? IsDelete { get; set; }
}
