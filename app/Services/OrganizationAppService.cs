/*
 * Manages organizations: it queries them, creates, edits, deletes and enables them, imports them
 * by OrgCode, and keeps their business relations. Query turns the DTO's optional conditions into
 * one composable IQueryable, and ArrayAsync, CodeArrayAsync, PrincipalCodeArrayAsync and
 * EmployeeCountAsync all share it. Each write method stages its changes on the request's DbContext
 * and commits them with one SaveChangesAsync. The obsolete relation query forwards to the relation
 * service.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.Organization;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>组织机构应用服务</summary>
public class OrganizationAppService(DataCenterDbContext db, IOrganizationBizRelationAppService relations) : IOrganizationAppService
{
    public async Task<OrganizationDto[]> ArrayAsync(OrganizationQueryDto queryDto) =>
        (await Query(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<OrganizationDto[]>();

    /// <summary>
    /// Each condition applies only when its field is set, and each one narrows the previous query,
    /// so the set conditions combine with AND. A null query skips them all.
    /// </summary>
    IQueryable<Organization> Query(OrganizationQueryDto? query)
    {
        var organizations = db.Organizations.Filter(query);
        if (query == null)
        {
            return organizations;
        }
        if (query.ParentOrgType != null)
        {
            // This correlated subquery keeps an organization only when its parent row has the
            // requested OrgType.
            organizations = organizations.Where(o => db.Organizations.Any(p => p.OrgCode == o.ParentOrgCode && p.OrgType == query.ParentOrgType));
        }
        if (query.ParentOrgTypes != null)
        {
            organizations = organizations.Where(o => db.Organizations.Any(p => p.OrgCode == o.ParentOrgCode && query.ParentOrgTypes.Contains(p.OrgType)));
        }
        if (query.UserCode != null)
        {
            organizations = organizations.Where(o => db.UserOrgUnions.Any(u => u.UserCode == query.UserCode && u.OrgCode == o.OrgCode));
        }
        if (query.PrincipalCode != null)
        {
            organizations = organizations.Where(o => o.FirstPrincipalCode == query.PrincipalCode || o.SecondPrincipalCode == query.PrincipalCode);
        }
        if (query.PrincipalCodes != null)
        {
            // An organization matches when either of its two principal slots holds one of the
            // given codes.
            organizations = organizations.Where(o => query.PrincipalCodes.Contains(o.FirstPrincipalCode) || query.PrincipalCodes.Contains(o.SecondPrincipalCode));
        }
        if (query.NullPrincipalCode != null)
        {
            // When true, this keeps organizations with neither principal; when false, it keeps
            // those with at least one.
            organizations = organizations.Where(o => (o.FirstPrincipalCode == null && o.SecondPrincipalCode == null) == query.NullPrincipalCode);
        }
        if (query.HasPatient != null)
        {
            // This compares to the existence of an in-hospital, non-deleted patient, so false
            // selects organizations with no current patient.
            organizations = organizations.Where(o => db.PatientInfos.Any(p => p.OrgCode == o.OrgCode && p.PatientStatus == PatientStatus.在院 && !p.IsDel) == query.HasPatient);
        }
        return organizations;
    }

    public Task<string[]> CodeArrayAsync(OrganizationQueryDto? queryDto = null) =>
        Query(queryDto).OrderByDefault(db).Select(o => o.OrgCode).ToArrayAsync();

    public async Task<string[]> PrincipalCodeArrayAsync(OrganizationQueryDto? queryDto = null) =>
        (await Query(queryDto).OrderByDefault(db).Select(o => o.ParentOrgCode).ToArrayAsync()).OfType<string>().Distinct().ToArray();

    public async Task<OrganizationDto> CreateAsync(OrganizationCreateDto createDto)
    {
        // A duplicate OrgCode raises ValidationException, which ApiHost returns as a 400 carrying
        // this message.
        if (await db.Organizations.AnyAsync(o => o.OrgCode == createDto.OrgCode))
        {
            throw new ValidationException("科室编码已存在");
        }
        var organization = createDto.Adapt<Organization>();
        // Rows created here are marked with DataSource.web端后台创建 as their source, whatever the DTO
        // carried.
        organization.InfoSource = (int)DataSource.web端后台创建;
        QueryableExtensions.Stamp(organization, "CreateDate", "EditDate");
        db.Add(organization);
        await db.SaveChangesAsync();
        return organization.Adapt<OrganizationDto>();
    }

    public async Task<OrganizationDto> EditAsync(string code, OrganizationEditDto editDto)
    {
        var organization = await db.GetAsync<Organization>(code, "科室不存在");
        organization.ApplyEdit(editDto);
        await db.SaveChangesAsync();
        return organization.Adapt<OrganizationDto>();
    }

    public async Task<OrganizationDto> DeleteAsync(string code)
    {
        var organization = await db.GetAsync<Organization>(code, "科室不存在");
        // This is a hard delete of the row, unlike SetEnableAsync, which keeps the row and only
        // flips IsDel.
        db.Remove(organization);
        await db.SaveChangesAsync();
        return organization.Adapt<OrganizationDto>();
    }

    public async Task SetEnableAsync(string code, bool enable)
    {
        var organization = await db.GetAsync<Organization>(code, "科室不存在");
        // Disabling keeps the row and sets IsDel to true.
        organization.IsDel = !enable;
        QueryableExtensions.Stamp(organization, "EditDate");
        await db.SaveChangesAsync();
    }

    public Task<int> ImportAsync(OrganizationImportDto[] importDtos) =>
        db.ImportAsync<Organization, OrganizationImportDto>(importDtos, dto => organization => organization.OrgCode == dto.OrgCode);

    [Obsolete("方法已过时，请使用“IOrganizationBizRelationAppService”服务查询")]
    public Task<OrganizationBizRelationDto[]> RelationArrayAsync(OrganizationBizRelationQueryDto queryDto) => relations.ArrayAsync(queryDto);

    public async Task<OrganizationDto[]> BizRelationArrayAsync(string code, BizType? bizType) =>
        (await db.Organizations.Where(o => db.OrganizationBizRelations.Any(r => r.OrgCode == code && r.BizType == bizType && r.SubordinateOrgCode == o.OrgCode))
            .OrderByDefault(db).ToArrayAsync()).Adapt<OrganizationDto[]>();

    public async Task BizRelationSaveAsync(string code, BizType? bizType, string[] orgCodes)
    {
        // The removals and additions stay pending until one SaveChangesAsync, so the stored set is
        // replaced in one commit. For example, existing {A, B} with orgCodes [C, C] ends as {C},
        // and an empty array clears them all.
        db.RemoveRange(db.OrganizationBizRelations.Where(r => r.OrgCode == code && r.BizType == bizType));
        db.AddRange(orgCodes.Distinct().Select(c => new OrganizationBizRelation { OrgCode = code, BizType = bizType, SubordinateOrgCode = c }));
        await db.SaveChangesAsync();
    }

    public async Task<CodeNameData<int>[]> EmployeeCountAsync(OrganizationEmployeeCountQueryDto queryDto)
    {
        // The staff query is never run on its own; it is counted inside the organization
        // projection below as a correlated subquery.
        var staff = db.UserInfos.Filter(new { queryDto.WorkerStatus, queryDto.WorkerStatuses, queryDto.UserType, queryDto.UserTypes });
        return await Query(queryDto).OrderByDefault(db)
            .Select(o => new CodeNameData<int> { Code = o.OrgCode, Name = o.OrgName!, Data = staff.Count(u => u.AdminOrgCode == o.OrgCode) })
            .Where(c => c.Data > 0).ToArrayAsync();
    }
}
