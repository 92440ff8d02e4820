/*
 * Imports duty types matched by DutyCode and lists them filtered by the query DTO, in default
 * order, mapped to DTOs.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.DutyType;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>职务类型字典应用服务</summary>
public class DutyTypeAppService(DataCenterDbContext db) : IDutyTypeAppService
{
    public Task<int> ImportAsync(DutyTypeImportDto[] importDtos) =>
        db.ImportAsync<Domain.Entities.DutyType, DutyTypeImportDto>(importDtos, dto => duty => duty.DutyCode == dto.DutyCode);

    public async Task<DutyTypeDto[]> ArrayAsync(DutyTypeQueryDto queryDto) =>
        (await db.DutyTypes.Filter(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<DutyTypeDto[]>();
}
