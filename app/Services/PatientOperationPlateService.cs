/*
 * Imports surgery list entries matched by OperationId and lists them filtered by the query DTO
 * plus two optional date limits.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientOperationPlate;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患手术清单应用服务</summary>
public class PatientOperationPlateService(DataCenterDbContext db) : IPatientOperationPlateService
{
    public Task<int> ImportAsync(PatientOperationPlateImportDto[] importDtos) =>
        db.ImportAsync<PatientOperationPlate, PatientOperationPlateImportDto>(importDtos, dto => plate => plate.OperationId == dto.OperationId);

    public async Task<PatientOperationPlateDto[]> ArrayAsync(PatientOperationPlateQueryDto queryDto)
    {
        var plates = db.PatientOperationPlates.Filter(queryDto);
        // Both limits are strict: BeginDateDateLess keeps entries that began before it and
        // EndDateDateLess those that ended before it; each applies only when set.
        if (queryDto.BeginDateDateLess != null)
        {
            plates = plates.Where(p => p.BeginDate < queryDto.BeginDateDateLess);
        }
        if (queryDto.EndDateDateLess != null)
        {
            plates = plates.Where(p => p.EndDate < queryDto.EndDateDateLess);
        }
        return (await plates.OrderByDefault(db).ToArrayAsync()).Adapt<PatientOperationPlateDto[]>();
    }
}
