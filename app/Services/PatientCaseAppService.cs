/*
 * Imports patient cases matched by Id and lists filtered cases with their content items attached.
 * ArrayAsync runs two queries: one for the cases, then one for every non-deleted item whose
 * PatientCaseId is among the returned case ids.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientCase;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientCaseItem;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病历应用服务</summary>
public class PatientCaseAppService(DataCenterDbContext db) : IPatientCaseAppService
{
    public Task<int> ImportAsync(PatientCaseImportDto[] importDtos) =>
        db.ImportAsync<PatientCase, PatientCaseImportDto>(importDtos, dto => patientCase => patientCase.Id == dto.Id);

    public async Task<PatientCaseDto[]> ArrayAsync(PatientCaseQueryDto queryDto)
    {
        var cases = (await db.PatientCases.Filter(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<PatientCaseDto[]>();
        var ids = cases.Select(c => c.Id).ToArray();
        var items = await db.PatientCaseItems.Where(i => ids.Contains(i.PatientCaseId) && !i.IsDel).OrderByDefault(db).ToArrayAsync();
        foreach (var patientCase in cases)
        {
            // Items are grouped onto their case in memory, and each group keeps the default order
            // of the item query because Where preserves sequence order.
            patientCase.Items = items.Where(i => i.PatientCaseId == patientCase.Id).Adapt<List<PatientCaseItemDto>>();
        }
        return cases;
    }
}
