/*
 * Imports blood bag records through the shared db.ImportAsync helper, passing a per-row predicate
 * that pairs each DTO with stored bags sharing its BloodCode.
 */
namespace Rendanix.DataCenter.Application.Services;

/// <summary>血袋信息应用服务</summary>
public class PatientBloodBagInfoAppService(DataCenterDbContext db) : IPatientBloodBagInfoAppService
{
    public Task<int> ImportAsync(PatientBloodBagInfoImportDto[] importDtos) =>
        db.ImportAsync<PatientBloodBagInfo, PatientBloodBagInfoImportDto>(importDtos, dto => bag => bag.BloodCode == dto.BloodCode);
}
