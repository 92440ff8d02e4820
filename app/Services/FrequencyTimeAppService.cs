/*
 * Imports frequency time entries, matching each incoming row to an existing one by TimeCode.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.FrequencyTime;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>服药时间列表应用服务</summary>
public class FrequencyTimeAppService(DataCenterDbContext db) : IFrequencyTimeAppService
{
    public Task<int> ImportAsync(FrequencyTimeImportDto[] importDtos) =>
        db.ImportAsync<FrequencyTime, FrequencyTimeImportDto>(importDtos, dto => time => time.TimeCode == dto.TimeCode);
}
