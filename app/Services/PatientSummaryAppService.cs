/*
 * Imports patient summaries matched by HisSummaryId and lists them filtered by the query DTO and
 * ByPatient, with optional de-duplication per bed and bed numbers.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientDelivery;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientSummary;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患小结应用服务</summary>
public class PatientSummaryAppService(DataCenterDbContext db) : IPatientSummaryAppService
{
    public Task<int> ImportAsync(PatientSummaryImportDto[] importDtos) =>
        db.ImportAsync<PatientSummary, PatientSummaryImportDto>(importDtos, dto => summary => summary.HisSummaryId == dto.HisSummaryId);

    public async Task<PatientSummaryDto[]> ArrayAsync(PatientSummaryQueryDto queryDto)
    {
        var summaries = db.PatientSummaries.Filter(queryDto).ByPatient(db, queryDto.ExcludeNoPatient, queryDto.PatientStatus);
        var results = (await summaries.OrderByDefault(db).ToArrayAsync()).Adapt<PatientSummaryDto[]>();
        if (queryDto.DistinctBedNo)
        {
            // Runs in memory after the default-ordered fetch: per BedCode keeps the latest
            // SummaryDate, with CreateDate breaking ties; groups keep their first-appearance
            // order.
            results = results.GroupBy(r => r.BedCode).Select(g => g.OrderByDescending(r => r.SummaryDate).ThenByDescending(r => r.CreateDate).First()).ToArray();
        }
        // With BedInfoLoad off the dictionary is empty, so every BedNo becomes null.
        var beds = queryDto.BedInfoLoad ? await db.BedNosAsync(results.Select(r => r.BedCode)) : [];
        foreach (var result in results)
        {
            result.BedNo = beds.GetValueOrDefault(result.BedCode ?? "");
        }
        return results;
    }
}
