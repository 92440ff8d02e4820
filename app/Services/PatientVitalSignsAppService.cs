/*
 * Imports vital-sign rows by upserting each one on its Id through the shared ImportAsync. It also
 * lists them with the query DTO's filter conventions, in the default order, mapped to result DTOs.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientVitalSigns;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患体征信息应用服务</summary>
public class PatientVitalSignsAppService(DataCenterDbContext db) : IPatientVitalSignsAppService
{
    public Task ImportAsync(PatientVitalSignsImportDto[] importDtos) =>
        db.ImportAsync<PatientVitalSigns, PatientVitalSignsImportDto>(importDtos, dto => signs => signs.Id == dto.Id);

    public async Task<PatientVitalSignsDto[]> ArrayAsync(PatientVitalSignsQueryDto queryDto) =>
        (await db.PatientVitalSigns.Filter(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<PatientVitalSignsDto[]>();
}
