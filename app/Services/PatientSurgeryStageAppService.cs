using Rendanix.DataCenter.Application.Contracts.Dtos.PatientSurgeryStage;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患手术排台应用服务</summary>
public class PatientSurgeryStageAppService(DataCenterDbContext db) : IPatientSurgeryStageAppService
{
    public Task<int> ImportAsync(PatientSurgeryStageImportDto[] importDtos) =>
        db.ImportAsync<PatientSurgeryStage, PatientSurgeryStageImportDto>(importDtos, dto => stage => stage.SureryCode == dto.SureryCode);

    public async Task<PatientSurgeryStageDto[]> ArrayAsync(PatientSurgeryStageQueryDto queryDto)
    {
        var stages = db.PatientSurgeryStages.Filter(queryDto);
        var patients = db.PatientInfos;
        var ordered = queryDto.Sort == null ? stages.OrderByDefault(db)
            : queryDto.Sort.Field == SortField.PatientName
                ? (queryDto.Sort.Desc ? stages.OrderByDescending(s => patients.Where(p => p.PatientCode == s.PatientCode).Select(p => p.PatientName).FirstOrDefault())
                    : stages.OrderBy(s => patients.Where(p => p.PatientCode == s.PatientCode).Select(p => p.PatientName).FirstOrDefault()))
                : queryDto.Sort.Desc ? stages.OrderByDescending(s => patients.Where(p => p.PatientCode == s.PatientCode).SelectMany(p => db.BedInfos.Where(b => b.BedCode == p.BedCode)).Select(b => (int?)b.Sort).FirstOrDefault())
                : stages.OrderBy(s => patients.Where(p => p.PatientCode == s.PatientCode).SelectMany(p => db.BedInfos.Where(b => b.BedCode == p.BedCode)).Select(b => (int?)b.Sort).FirstOrDefault());
        return (await ordered.ThenBy(s => s.SureryCode).ToArrayAsync()).Adapt<PatientSurgeryStageDto[]>();
    }
}
