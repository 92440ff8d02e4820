/*
 * Manages department transfer records: import matched by HisExorgId, filtered listing with
 * department names, and single-record create, edit and delete. ArrayAsync looks up organizations
 * for both new and old department codes in one batch. Edit and delete load the row through
 * GetAsync with a not-found message, then persist with SaveChangesAsync.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientExchangeOrg;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患转科信息应用服务</summary>
public class PatientExchangeOrgAppService(DataCenterDbContext db) : IPatientExchangeOrgAppService
{
    public Task<int> ImportAsync(PatientExchangeOrgImportDto[] importDtos) =>
        db.ImportAsync<PatientExchangeOrg, PatientExchangeOrgImportDto>(importDtos, dto => exchange => exchange.HisExorgId == dto.HisExorgId);

    public async Task<PatientExchangeOrgDto[]> ArrayAsync(PatientExchangeOrgQueryDto queryDto)
    {
        var exchanges = (await db.PatientExchangeOrgs.Filter(queryDto).ByPatient(db, queryDto.ExcludeNoPatient, queryDto.PatientStatus, queryDto.PatientStatuss)
            .OrderByDefault(db).ToArrayAsync()).Adapt<PatientExchangeOrgDto[]>();
        var organizations = await db.OrganizationsAsync(exchanges.SelectMany(e => new[] { e.OrgCode, e.OldOrgCode }));
        foreach (var exchange in exchanges)
        {
            // Each name is filled only when its own load flag is set; otherwise it is explicitly
            // set to null.
            exchange.OrgName = queryDto.OrganizationLoad ? organizations.GetValueOrDefault(exchange.OrgCode ?? "")?.OrgName : null;
            exchange.OldOrgName = queryDto.OldOrganizationLoad ? organizations.GetValueOrDefault(exchange.OldOrgCode ?? "")?.OrgName : null;
        }
        return exchanges;
    }

    public async Task<PatientExchangeOrgDto> CreateAsync(PatientExchangeOrgCreateDto createDto)
    {
        var exchange = createDto.Adapt<PatientExchangeOrg>();
        // Set after Adapt, so this assignment wins over anything the mapper wrote to
        // OperateUserCode.
        exchange.OperateUserCode = createDto.AddUserId;
        // Both CreateDate and EditDate are stamped on insert, whereas EditAsync stamps only
        // EditDate.
        QueryableExtensions.Stamp(exchange, "CreateDate", "EditDate");
        db.Add(exchange);
        await db.SaveChangesAsync();
        // Mapped after SaveChangesAsync, so the returned DTO reflects the entity as it stands
        // after the save.
        return exchange.Adapt<PatientExchangeOrgDto>();
    }

    public async Task EditAsync(Guid id, PatientExchangeOrgEditDto editDto)
    {
        var exchange = await db.GetAsync<PatientExchangeOrg>(id, "转科记录不存在");
        editDto.Adapt(exchange);
        QueryableExtensions.Stamp(exchange, "EditDate");
        await db.SaveChangesAsync();
    }

    public async Task DeleteAsync(Guid id)
    {
        // Removes the row outright, unlike PatientInfoAppService.DeleteAsync, which only sets
        // IsDel.
        db.Remove(await db.GetAsync<PatientExchangeOrg>(id, "转科记录不存在"));
        await db.SaveChangesAsync();
    }
}
