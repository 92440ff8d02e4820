/*
 * Imports beds matched by BedCode and lists beds filtered by the query DTO. Each listed bed gets
 * the code of the in-hospital patient lying in it and, on request, its organization.
 */
namespace Rendanix.DataCenter.Application.Services;

/// <summary>床位应用服务</summary>
public class BedInfoAppService(DataCenterDbContext db) : IBedInfoAppService
{
    public Task<int> ImportAsync(BedInfoImportDto[] importDtos) =>
        db.ImportAsync<BedInfo, BedInfoImportDto>(importDtos, dto => bed => bed.BedCode == dto.BedCode);

    public async Task<BedInfoDto[]> ArrayAsync(BedInfoQueryDto queryDto)
    {
        // This stays an IQueryable, so it serves both as a subquery in the PatientExist filter and
        // as the source of the patient fetch below.
        var inHospital = db.PatientInfos.Where(p => p.PatientStatus == PatientStatus.在院 && !p.IsDel);
        var query = db.BedInfos.Filter(queryDto);
        if (queryDto.PatientExist)
        {
            query = query.Where(b => inHospital.Any(p => p.BedCode == b.BedCode));
        }
        var beds = (await query.OrderByDefault(db).ToArrayAsync()).Adapt<BedInfoDto[]>();
        var organizations = queryDto.OrgInfoLoad ? await db.OrganizationsAsync(beds.Select(b => b.OrgCode)) : [];
        var bedCodes = beds.Select(b => b.BedCode).ToArray();
        // All the listed beds' patients are fetched in one query instead of one query per bed.
        var patients = await inHospital.Where(p => bedCodes.Contains(p.BedCode)).ToArrayAsync();
        foreach (var bed in beds)
        {
            // A null OrgCode is looked up as "", which no key matches, so the bed gets no
            // organization.
            bed.Organization = organizations.GetValueOrDefault(bed.OrgCode ?? "");
            // When two patients share a bed code, the first fetched one wins; an empty bed gets
            // null.
            bed.PatientCode = patients.FirstOrDefault(p => p.BedCode == bed.BedCode)?.PatientCode!;
        }
        return beds;
    }
}
