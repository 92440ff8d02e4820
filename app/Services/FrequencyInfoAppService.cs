/*
 * Imports frequency entries matched by FrequencyNo and lists them filtered by the query DTO in
 * default order.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.FrequencyInfo;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>频次字典应用服务</summary>
public class FrequencyInfoAppService(DataCenterDbContext db) : IFrequencyInfoAppService
{
    /// <summary>
    /// For each import DTO, this lambda builds the predicate that finds its existing row by
    /// FrequencyNo.
    /// </summary>
    public Task<int> ImportAsync(FrequencyInfoImportDto[] importDtos) =>
        db.ImportAsync<FrequencyInfo, FrequencyInfoImportDto>(importDtos, dto => frequency => frequency.FrequencyNo == dto.FrequencyNo);

    public async Task<FrequencyInfoDto[]> ArrayAsync(FrequencyInfoQueryDto queryDto) =>
        (await db.FrequencyInfos.Filter(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<FrequencyInfoDto[]>();
}
