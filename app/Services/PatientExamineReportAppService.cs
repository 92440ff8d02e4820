/*
 * Imports examination reports matched on HisId and returns the reports chosen by the query DTO's
 * Filter, in the default order, mapped to report DTOs.
 */
namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患检查报告应用服务</summary>
public class PatientExamineReportAppService(DataCenterDbContext db) : IPatientExamineReportAppService
{
    public Task<int> ImportAsync(PatientExamineReportImprotDto[] importDtos) =>
        db.ImportAsync<PatientExamineReport, PatientExamineReportImprotDto>(importDtos, dto => report => report.HisId == dto.HisId);

    public async Task<PatientExamineReportDto[]> ArrayAsync(PatientExamineReportQueryDto queryDto) =>
        (await db.PatientExamineReports.Filter(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<PatientExamineReportDto[]>();
}
