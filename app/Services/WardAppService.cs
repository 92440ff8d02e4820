/*
 * Lists, creates, edits and imports wards and their bed links. Create and edit both go through
 * SaveAsync, which replaces the ward's WardBedUnion rows with the given bed codes and saves in one
 * call.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.Ward;
using Rendanix.DataCenter.Application.Contracts.Dtos.WardBedUnion;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病区基础信息应用服务</summary>
public class WardAppService(DataCenterDbContext db) : IWardAppService
{
    public async Task<WardDto[]> ArrayAsync(WardQueryDto queryDto)
    {
        var wards = (await db.Wards.Filter(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<WardDto[]>();
        // Bed codes are attached only when WardBedLoad is set. One query sorted by bed code
        // fetches them for all wards, and they are split per ward in memory.
        if (queryDto.WardBedLoad)
        {
            var ids = wards.Select(w => w.Id).ToArray();
            var links = await db.WardBedUnions.Where(u => ids.Contains(u.WardId)).OrderBy(u => u.BedCode).ToArrayAsync();
            foreach (var ward in wards)
            {
                ward.BedCodes = links.Where(u => u.WardId == ward.Id).Select(u => u.BedCode!).ToArray();
            }
        }
        return wards;
    }

    public async Task<WardDto> CreateAsync(WardCreateDto createDto)
    {
        var ward = createDto.Adapt<Ward>();
        // A new GUID in its 32-digit "N" form, without hyphens.
        ward.Id = Guid.NewGuid().ToString("N");
        ward.AddTime = DateTime.Now;
        ward.Source = DataSource.web端后台创建;
        db.Add(ward);
        return await SaveAsync(ward, createDto.BedCodes);
    }

    public async Task<WardDto> EditAsync(string key, WardEditDto editDto)
    {
        var ward = await db.GetAsync<Ward>(key, "病区不存在");
        // Maps the DTO onto the loaded ward with Adapt, rather than applying DryData fields as
        // ApplyEdit does.
        editDto.Adapt(ward);
        ward.UpdateTime = DateTime.Now;
        return await SaveAsync(ward, editDto.BedCodes);
    }

    /// <summary>Saves the ward with those bed codes as its links.</summary>
    async Task<WardDto> SaveAsync(Ward ward, string[]? bedCodes)
    {
        // A null or empty bedCodes removes every link. Repeated codes are added once.
        db.RemoveRange(db.WardBedUnions.Where(u => u.WardId == ward.Id));
        db.AddRange((bedCodes ?? []).Distinct().Select(c => new WardBedUnion { Id = Guid.NewGuid().ToString("N"), WardId = ward.Id, BedCode = c }));
        await db.SaveChangesAsync();
        var result = ward.Adapt<WardDto>();
        // Echoes the codes as passed in, not the distinct set that was stored.
        result.BedCodes = bedCodes ?? [];
        return result;
    }

    /// <summary>
    /// ImportAsync only sets a property named InfoSource, so the fill sets this entity's Source to
    /// 1, interface import.
    /// </summary>
    public Task<int> ImportAsync(WardImportDto[] importDtos) =>
        db.ImportAsync<Ward, WardImportDto>(importDtos, dto => ward => ward.Id == dto.Id, (dto, ward) => ward.Source = DataSource.基础数据接口导入);

    public Task<int> BedUnionImportAsync(WardBedUnionImportDto[] importDtos) =>
        db.ImportAsync<WardBedUnion, WardBedUnionImportDto>(importDtos, dto => union => union.Id == dto.Id);
}
