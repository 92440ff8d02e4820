/*
 * Imports and lists business relations between an organization and its subordinate organizations,
 * with optional lookups for both sides. It also answers subordinate lookups for two fixed relation
 * types, as codes or as full organizations. Subordinates is the shared query: the code methods run
 * it directly, and Organizations embeds it as a subquery.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.Organization;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>机构业务关系应用服务</summary>
public class OrganizationBizRelationAppService(DataCenterDbContext db) : IOrganizationBizRelationAppService
{
    public Task<int> ImportAsync(OrganizationBizRelationImportDto[] importDtos) =>
        db.ImportAsync<OrganizationBizRelation, OrganizationBizRelationImportDto>(importDtos,
            dto => r => r.OrgCode == dto.OrgCode && r.BizType == dto.BizType && r.SubordinateOrgCode == dto.SubordinateOrgCode);

    public async Task<OrganizationBizRelationDto[]> ArrayAsync(OrganizationBizRelationQueryDto queryDto)
    {
        var links = db.OrganizationBizRelations.Filter(queryDto);
        if (queryDto.OrgType != null)
        {
            // OrgType filters on the type of the parent organization, not the subordinate.
            links = links.Where(r => db.Organizations.Any(o => o.OrgCode == r.OrgCode && o.OrgType == queryDto.OrgType));
        }
        if (queryDto.SubordinateOrgCode != null)
        {
            links = links.Where(r => r.SubordinateOrgCode == queryDto.SubordinateOrgCode.Value);
        }
        var results = (await links.OrderByDefault(db).ToArrayAsync()).Adapt<OrganizationBizRelationDto[]>();
        // One organization lookup covers both sides of every relation and runs even when neither
        // load flag is set.
        var organizations = await db.OrganizationsAsync(results.SelectMany(r => new[] { r.OrgCode, r.SubordinateOrgCode }));
        foreach (var result in results)
        {
            // The load flags only decide whether the fetched organizations are attached; when a
            // flag is off, that side is null.
            result.Org = queryDto.OrgLoad ? organizations.GetValueOrDefault(result.OrgCode)! : null!;
            result.SubordinateOrg = queryDto.SubordinateOrgLoad ? organizations.GetValueOrDefault(result.SubordinateOrgCode ?? "")! : null!;
        }
        return results;
    }

    [Obsolete("方法已过时，请使用“NursingDeptAdminCodeArrayAsync”查询")]
    public Task<string[]> NurseDepartmentAsync(string orgCode) => NursingDeptAdminCodeArrayAsync(orgCode);

    /// <summary>
    /// Because params string[] is not a simple type, ApiHost reads these codes from the JSON body
    /// as an array.
    /// </summary>
    public Task<string[]> LargeAdminCodeArrayAsync(params string[] largeOrgCodes) => Subordinates(BizType.大科治疗组, largeOrgCodes).ToArrayAsync();

    public Task<OrganizationDto[]> LargeAdminArrayAsync(params string[] largeOrgCodes) => Organizations(BizType.大科治疗组, largeOrgCodes);

    public Task<string[]> NursingDeptAdminCodeArrayAsync(params string[] nursingDeptOrgCodes) => Subordinates(BizType.护理单元治疗组, nursingDeptOrgCodes).ToArrayAsync();

    public Task<OrganizationDto[]> NursingDeptAdminArrayAsync(params string[] nursingDeptOrgCodes) => Organizations(BizType.护理单元治疗组, nursingDeptOrgCodes);

    IQueryable<string> Subordinates(BizType bizType, string[] codes) =>
        db.OrganizationBizRelations.Where(r => r.BizType == bizType && codes.Contains(r.OrgCode)).Select(r => r.SubordinateOrgCode!).Distinct();

    async Task<OrganizationDto[]> Organizations(BizType bizType, string[] codes) =>
        (await db.Organizations.Where(o => Subordinates(bizType, codes).Contains(o.OrgCode)).OrderByDefault(db).ToArrayAsync()).Adapt<OrganizationDto[]>();
}
