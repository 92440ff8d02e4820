/*
 * Imports risk assessments matched by HisRiskId and lists them with optional bed checks,
 * de-duplication and bed numbers. Filtering, ByPatient and the ExcludeNoBed check run in the
 * database; de-duplication runs in memory on the fetched rows.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientDelivery;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientRisk;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患风险评估应用服务</summary>
public class PatientRiskAppService(DataCenterDbContext db) : IPatientRiskAppService
{
    public Task<int> ImportAsync(PatientRiskImportDto[] importDtos) =>
        db.ImportAsync<PatientRisk, PatientRiskImportDto>(importDtos, dto => risk => risk.HisRiskId == dto.HisRiskId);

    public async Task<PatientRiskDto[]> ArrayAsync(PatientRiskQueryDto queryDto)
    {
        var risks = db.PatientRisks.Filter(queryDto).ByPatient(db, queryDto.ExcludeNoPatient, queryDto.PatientStatus, queryDto.PatientStatuss);
        if (queryDto.ExcludeNoBed)
        {
            // ExcludeNoBed keeps only risks whose bed exists and is not deleted.
            risks = risks.Where(r => db.BedInfos.Any(b => b.BedCode == r.BedCode && !b.IsDel));
        }
        var results = (await risks.OrderByDefault(db).ToArrayAsync()).Adapt<PatientRiskDto[]>();
        if (queryDto.DistinctBedNo)
        {
            // Per BedCode keeps the row with the latest RiskDate, CreateDate breaking ties; null
            // BedCodes form one group too, and groups come out in order of first appearance.
            results = results.GroupBy(r => r.BedCode).Select(g => g.OrderByDescending(r => r.RiskDate).ThenByDescending(r => r.CreateDate).First()).ToArray();
        }
        var beds = queryDto.BedInfoLoad ? await db.BedNosAsync(results.Select(r => r.BedCode)) : [];
        foreach (var result in results)
        {
            result.BedNo = beds.GetValueOrDefault(result.BedCode ?? "");
        }
        return results;
    }
}
