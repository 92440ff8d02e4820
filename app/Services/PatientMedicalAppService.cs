/*
 * Imports course-of-illness records matched by MedicalId and returns the records chosen by the
 * query DTO's Filter, in the default order, mapped to DTOs.
 */
namespace Rendanix.DataCenter.Application.Services;

/// <summary>病程记录应用服务</summary>
public class PatientMedicalAppService(DataCenterDbContext db) : IPatientMedicalAppService
{
    public Task<int> ImportAsync(PatientMedicalImportDto[] importDtos) =>
        db.ImportAsync<PatientMedical, PatientMedicalImportDto>(importDtos, dto => medical => medical.MedicalId == dto.MedicalId);

    public async Task<PatientMedicalDto[]> ArrayAsync(PatientMedicalQueryDto queryDto) =>
        (await db.PatientMedicals.Filter(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<PatientMedicalDto[]>();
}
