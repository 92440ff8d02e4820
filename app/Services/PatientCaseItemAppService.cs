/*
 * Imports case content items matched by Id, and returns the items chosen by the query DTO's
 * Filter, in the default order, mapped to item DTOs.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientCaseItem;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病历内容应用服务</summary>
public class PatientCaseItemAppService(DataCenterDbContext db) : IPatientCaseItemAppService
{
    public Task<int> ImportAsync(PatientCaseItemImportDto[] importDtos) =>
        db.ImportAsync<PatientCaseItem, PatientCaseItemImportDto>(importDtos, dto => item => item.Id == dto.Id);

    public async Task<PatientCaseItemDto[]> ArrayAsync(PatientCaseItemQueryDto queryDto) =>
        (await db.PatientCaseItems.Filter(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<PatientCaseItemDto[]>();
}
