/*
 * Imports planned discharge times matched by PlanOutId and lists them, optionally limited to a
 * window around today.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientPlanOutDate;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患出院计划时间应用服务</summary>
public class PatientPlanOutDateAppService(DataCenterDbContext db) : IPatientPlanOutDateAppService
{
    public Task<int> ImportAsync(PatientPlanOutDateImportDto[] importDtos) =>
        db.ImportAsync<PatientPlanOutDate, PatientPlanOutDateImportDto>(importDtos, dto => plan => plan.PlanOutId == dto.PlanOutId);

    public async Task<PatientPlanOutDateDto[]> ArrayAsync(PatientPlanOutDateQueryDto queryDto)
    {
        var plans = db.PatientPlanOutDates.Filter(queryDto);
        // The flags must be exactly true; null counts as off. The window starts at today's
        // midnight shifted by the optional hour offset, e.g. offset 8 gives 08:00 today.
        if (queryDto.ExchangeDateGreaterEqualToday == true)
        {
            var from = DateTime.Today.AddHours(queryDto.ExchangeDateGreaterEqualTodayAddHour ?? 0);
            plans = plans.Where(p => p.PlanOutDate >= from);
        }
        if (queryDto.ExchangeDateLessTomorrow == true)
        {
            // Upper bound is exclusive: tomorrow's midnight plus its own offset, e.g. offset 2
            // stops before 02:00 tomorrow.
            var to = DateTime.Today.AddDays(1).AddHours(queryDto.ExchangeDateLessTomorrowAddHour ?? 0);
            plans = plans.Where(p => p.PlanOutDate < to);
        }
        return (await plans.OrderByDefault(db).ToArrayAsync()).Adapt<PatientPlanOutDateDto[]>();
    }
}
