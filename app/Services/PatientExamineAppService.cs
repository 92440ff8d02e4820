/*
 * Imports examination records matched by ExamineCode and lists them filtered by the query DTO plus
 * an optional report date range.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientExamine;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患检查应用服务</summary>
public class PatientExamineAppService(DataCenterDbContext db) : IPatientExamineAppService
{
    public Task<int> ImportAsync(PatientExamineImportDto[] importDtos) =>
        db.ImportAsync<PatientExamine, PatientExamineImportDto>(importDtos, dto => examine => examine.ExamineCode == dto.ExamineCode);

    public async Task<PatientExamineDto[]> ArrayAsync(PatientExamineQueryDto queryDto)
    {
        var examines = db.PatientExamines.Filter(queryDto);
        // Both bounds are inclusive and each applies only when set; with only ReportDateEnd given,
        // every examine reported on or before it is returned.
        if (queryDto.ReportDateBegin != null)
        {
            examines = examines.Where(e => e.ReportDate >= queryDto.ReportDateBegin);
        }
        if (queryDto.ReportDateEnd != null)
        {
            examines = examines.Where(e => e.ReportDate <= queryDto.ReportDateEnd);
        }
        return (await examines.OrderByDefault(db).ToArrayAsync()).Adapt<PatientExamineDto[]>();
    }
}
