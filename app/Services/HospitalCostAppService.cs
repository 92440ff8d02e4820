/*
 * Imports hospital charges matched by HisCostId, lists charges with optional organization and
 * patient lookups, and totals one patient's charges per day. Both queries pass through OnDay, so a
 * given TollDate always means that whole calendar day: from its midnight up to, but not including,
 * the next midnight.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.HospitalCost;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>住院费用应用服务</summary>
public class HospitalCostAppService(DataCenterDbContext db) : IHospitalCostAppService
{
    public Task<int> ImportAsync(HospitalCostImportDto[] importDtos) =>
        db.ImportAsync<HospitalCost, HospitalCostImportDto>(importDtos, dto => cost => cost.HisCostId == dto.HisCostId);

    public async Task<HospitalCostDto[]> ArrayAsync(HospitalCostQueryDto queryDto)
    {
        // .Date drops the time of day, so OnDay's range starts at midnight of the requested day
        // whatever time the client sent.
        var costs = (await OnDay(db.HospitalCosts.Filter(queryDto, nameof(queryDto.TollDate)), queryDto.TollDate?.Date).OrderByDefault(db).ToArrayAsync()).Adapt<HospitalCostDto[]>();
        var organizations = queryDto.OrganizationLoad ? await db.OrganizationsAsync(costs.Select(c => c.OrgCode)) : [];
        var patients = queryDto.PatientInfoLoad ? await db.PatientsAsync(costs.Select(c => c.PatientCode)) : [];
        foreach (var cost in costs)
        {
            cost.Organization = organizations.GetValueOrDefault(cost.OrgCode ?? "")!;
            cost.PatientInfo = patients.GetValueOrDefault(cost.PatientCode ?? "")!;
        }
        return costs;
    }

    public async Task<HospitalCostTotalDto[]> TotalCostAsync(HospitalCostTotalQueryDto queryDto)
    {
        // Only the patient's non-deleted charges count. With no TollDate, every day is totalled.
        var costs = await OnDay(db.HospitalCosts.Where(c => c.PatientCode == queryDto.PatientCode && !c.IsDel), queryDto.TollDate?.Date).ToArrayAsync();
        // Grouping happens in memory on the fetched rows. For example, charges of 30 and 20 on one
        // day and 15 on the next yield two rows, 50 and 15, in date order; charges without a
        // TollDate form a null-date group, which sorts first.
        return costs.GroupBy(c => c.TollDate?.Date).OrderBy(g => g.Key)
            .Select(g => new HospitalCostTotalDto { TollDate = g.Key, CostAmount = g.Sum(c => c.CostAmount) }).ToArray();
    }

    /// <summary>The charges of that day, or all of them when no day is given.</summary>
    static IQueryable<HospitalCost> OnDay(IQueryable<HospitalCost> costs, DateTime? day) =>
        day == null ? costs : costs.Where(c => c.TollDate >= day && c.TollDate < day.Value.AddDays(1));
}
