/*
 * Handles patient medical orders. It imports them by OrderCode and lists them through Query, which
 * layers optional filters, unions the per-group predicates built by Matches, and applies default
 * ordering. Patients resolves each order's patient name and bed number in two batched lookups. The
 * advice-array listing also counts execution logs and planned executions per order.
 * TagHistorySaveAsync records keyword tags on matching orders, and the last method lists approach
 * codes by Sort.
 */
using System.Linq.Expressions;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdvice;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>患者医嘱应用服务</summary>
public class PatientAdviceAppService(DataCenterDbContext db) : IPatientAdviceAppService
{
    public Task<int> ImportAsync(PatientAdviceImportDto[] importDtos) =>
        db.ImportAsync<PatientAdvice, PatientAdviceImportDto>(importDtos, dto => advice => advice.OrderCode == dto.OrderCode);

    public async Task<PatientAdviceDto[]> ArrayAsync(PatientAdviceQueryDto queryDto)
    {
        // Query has already applied the default ordering.
        var advices = (await Query(queryDto).ToArrayAsync()).Adapt<PatientAdviceDto[]>();
        if (queryDto.BedNoLoad)
        {
            // Name and bed number are looked up only when BedNoLoad is set; an order whose patient
            // is not found gets a default (null, null) tuple.
            var patients = await Patients(advices.Select(a => a.PatientCode));
            foreach (var advice in advices)
            {
                (advice.PatientName, advice.BedNo) = patients.GetValueOrDefault(advice.PatientCode ?? "");
            }
        }
        return advices;
    }

    public async Task<PatientAdviceArrayDto[]> ArrayAdviceAsync(PatientAdviceQueryDto queryDto)
    {
        // Both counts run as correlated subqueries in the same database query. ExecutNumber also
        // counts logs recorded against the order's group code; TotalNumber counts only non-deleted
        // plan rows for the order's own code.
        var rows = await Query(queryDto).Select(a => new
        {
            Advice = a,
            ExecutNumber = db.PatientAdviceExecuteLogs.Count(l => l.OrderCode == a.OrderCode || (a.GroupOrderCode != null && l.OrderCode == a.GroupOrderCode)),
            TotalNumber = db.PatientAdviceExecutes.Count(e => e.OrderCode == a.OrderCode && !e.IsDel),
        }).ToArrayAsync();
        var patients = await Patients(rows.Select(r => r.Advice.PatientCode));
        return rows.Select(r =>
        {
            var result = r.Advice.Adapt<PatientAdviceArrayDto>();
            (result.PatientName, result.BedNo) = patients.GetValueOrDefault(r.Advice.PatientCode ?? "");
            // When an order has no StopDate, its InvalidDate is reported as the stop date.
            result.StopDate = r.Advice.StopDate ?? r.Advice.InvalidDate;
            result.ExecutNumber = r.ExecutNumber;
            result.TotalNumber = r.TotalNumber;
            // Order carries the numeric value of the CycleType enum.
            result.Order = (int)r.Advice.CycleType;
            return result;
        }).ToArray();
    }

    /// <summary>The name and bed number of those patients, by code.</summary>
    async Task<Dictionary<string, (string, string)>> Patients(IEnumerable<string?> codes)
    {
        // The first lookup fetches the patients, the second fetches the bed numbers for those
        // patients' bed codes. Codes with no patient are absent from the result.
        var patients = await db.PatientsAsync(codes);
        var beds = await db.BedNosAsync(patients.Values.Select(p => p.BedCode));
        // A patient whose bed code is null or unknown gets a null bed number.
        return patients.ToDictionary(p => p.Key, p => (p.Value.PatientName, beds.GetValueOrDefault(p.Value.BedCode ?? "")!));
    }

    IOrderedQueryable<PatientAdvice> Query(PatientAdviceQueryDto query)
    {
        var advices = db.PatientAdvices.Filter(query);
        // Keeps only orders whose OrgCode equals their patient's current OrgCode.
        if (query.OrgCodeEqualPatientCode)
        {
            advices = advices.Where(a => db.PatientInfos.Any(p => p.PatientCode == a.PatientCode && p.OrgCode == a.OrgCode));
        }
        if (query.EnterOrStopDoctorCode != null)
        {
            advices = advices.Where(a => a.EnterDoctorCode == query.EnterOrStopDoctorCode || a.StopDoctorCode == query.EnterOrStopDoctorCode);
        }
        if (query.EnterTimeGreaterEqual != null)
        {
            // The filter compares the time of day only, as seconds since midnight. For example,
            // 08:30 gives 30600: an order entered at 09:00:00 on any date (32400) is kept, and one
            // entered at 08:00 is dropped.
            var seconds = (int)query.EnterTimeGreaterEqual.Value.TotalSeconds;
            advices = advices.Where(a => a.EnterDate!.Value.Hour * 3600 + a.EnterDate.Value.Minute * 60 + a.EnterDate.Value.Second >= seconds);
        }
        if (query.OrContextInfos is { Length: > 0 })
        {
            // Every group filters the same base query, and the results are unioned, so an order
            // matching any group is kept. Groups combine with OR, conditions inside a group with
            // AND. The Length > 0 check matters because Aggregate throws on an empty sequence.
            var filtered = advices;
            advices = query.OrContextInfos.Select(g => filtered.Where(Matches(g))).Aggregate(Queryable.Union);
        }
        // When PatientQuery is absent, the patient filter gets false, null and false.
        advices = advices.ByPatient(db, query.PatientQuery?.ExcludeNoPatient ?? false, query.PatientQuery?.PatientStatus, excludeNoBed: query.PatientQuery?.ExcludeNoBed ?? false);
        if (query.AssociatExecuteLog)
        {
            // This uses the same log match as ExecutNumber in ArrayAdviceAsync, on the order's own
            // code or its group code.
            advices = advices.Where(a => db.PatientAdviceExecuteLogs.Any(l => l.OrderCode == a.OrderCode || (a.GroupOrderCode != null && l.OrderCode == a.GroupOrderCode)));
        }
        if (query.TagId != null)
        {
            advices = advices.Where(a => db.PatientAdviceTagHistories.Any(t => t.OrderCode == a.OrderCode && t.TagId == query.TagId));
        }
        return advices.OrderByDefault(db);
    }

    /// <summary>The conditions of one context group, all of which hold together.</summary>
    Expression<Func<PatientAdvice, bool>> Matches(PatientAdviceContextInfoQueryDto group)
    {
        // Returns null unless the flag is true; otherwise local midnight today plus days, hours
        // and minutes. For example, flag true, days 1, hours 8 and minutes null give tomorrow at
        // 08:00.
        DateTime? Bound(bool? on, int days, int? hours, int? minutes) => on == true ? DateTime.Today.AddDays(days).AddHours(hours ?? 0).AddMinutes(minutes ?? 0) : null;
        var enterFrom = Bound(group.EnterDateGreaterEqualToday, 0, group.EnterDateGreaterEqualTodayAddHour, group.EnterDateGreaterEqualTodayAddMinute);
        var enterTo = Bound(group.EnterDateLessTomorrow, 1, group.EnterDateLessTomorrowAddHour, group.EnterDateLessTomorrowAddMinute);
        var stopFrom = Bound(group.StopDateGreaterEqualToday, 0, group.StopDateGreaterEqualTodayAddHour, group.StopDateGreaterEqualTodayAddMinute);
        // With merge on, orders with no StopDate still pass the stopFrom bound.
        var merge = group.EnterDateLessAndStopDateMerge;
        // The current time is taken once, when the predicate is built, not per row.
        var now = group.EnterDateGreaterNowTime ? DateTime.Now : (DateTime?)null;
        // Null adds no stop condition. 已停止 requires a StopDate, and any other StopDateType
        // requires none.
        var stopped = group.StopDateType == null ? (bool?)null : group.StopDateType == AdviceStopDateType.已停止;
        // Each clause reads "unset or holds", so a group with nothing set matches every order. The
        // local bounds enter the translated query as captured constants.
        return a => (group.ContextLike == null || a.Context!.Contains(group.ContextLike))
            && (group.TagId == null || db.PatientAdviceTagHistories.Any(t => t.OrderCode == a.OrderCode && t.TagId == group.TagId))
            && (enterFrom == null || a.EnterDate >= enterFrom)
            && (enterTo == null || a.EnterDate < enterTo)
            && (stopFrom == null || a.StopDate >= stopFrom || (merge && a.StopDate == null))
            && (now == null || a.EnterDate > now)
            && (stopped == null || (a.StopDate != null) == stopped);
    }

    public async Task<int> TagHistorySaveAsync(PatientAdviceTagHistorySaveDto saveDto)
    {
        var advices = db.PatientAdvices.Filter(new { saveDto.PatientCode, saveDto.OrderStatus, saveDto.OrderStatuses })
            .ByPatient(db, saveDto.ExcludeNoPatient, saveDto.PatientStatus, excludeNoBed: saveDto.ExcludeNoBed);
        var tags = await db.Tags.Where(t => t.Enable).ToArrayAsync();
        // Existing histories are loaded as "OrderCode/TagId" keys, for example "A1/5", so a pair
        // is never added twice.
        var saved = (await db.PatientAdviceTagHistories.Select(t => t.OrderCode + "/" + t.TagId).ToListAsync()).ToHashSet();
        var count = 0;
        foreach (var advice in await advices.ToArrayAsync())
        {
            // A tag applies when the order's Context contains its Keyword, compared
            // case-sensitively. An order with null Context gets no tags.
            foreach (var tag in tags.Where(t => advice.Context?.Contains(t.Keyword!) == true && !saved.Contains($"{advice.OrderCode}/{t.Id}")))
            {
                db.Add(new PatientAdviceTagHistory { OrderCode = advice.OrderCode, TagId = tag.Id, AddTime = DateTime.Now });
                count++;
            }
        }
        // All new histories are committed together. The return value is how many were added, 0
        // when none matched.
        await db.SaveChangesAsync();
        return count;
    }

    /// <summary>
    /// These are the approach codes seeded from approach-ways.json at startup, in Sort order.
    /// </summary>
    public Task<string[]> ApproachsGetAsync() => db.ApproachWays.OrderBy(w => w.Sort).Select(w => w.ApproachCode).ToArrayAsync();
}
