namespace Rendanix.DataCenter.Application.Services;

/// <summary>床位应用服务</summary>
public class BedInfoAppService(DataCenterDbContext db) : IBedInfoAppService
{
    public Task<int> ImportAsync(BedInfoImportDto[] importDtos) =>
        db.ImportAsync<BedInfo, BedInfoImportDto>(importDtos, dto => bed => bed.BedCode == dto.BedCode);

    public async Task<BedInfoDto[]> ArrayAsync(BedInfoQueryDto queryDto)
    {
        var beds = (await db.BedInfos.Filter(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<BedInfoDto[]>();
        var organizations = queryDto.OrgInfoLoad ? await db.OrganizationsAsync(beds.Select(b => b.OrgCode)) : [];
        foreach (var bed in beds)
        {
            bed.Organization = organizations.GetValueOrDefault(bed.OrgCode ?? "");
        }
        return beds;
    }
}
