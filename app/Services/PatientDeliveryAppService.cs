/*
 * Imports delivery records matched by HisDeliveryId and lists deliveries filtered by the query DTO
 * plus an optional childbirth date range.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientDelivery;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患分娩应用服务</summary>
public class PatientDeliveryAppService(DataCenterDbContext db) : IPatientDeliveryAppService
{
    public Task<int> ImportAsync(PatientDeliveryImportDto[] importDtos) =>
        db.ImportAsync<PatientDelivery, PatientDeliveryImportDto>(importDtos, dto => delivery => delivery.HisDeliveryId == dto.HisDeliveryId);

    public async Task<PatientDeliveryDto[]> ArrayAsync(PatientDeliveryQueryDto queryDto)
    {
        var deliveries = db.PatientDeliveries.Filter(queryDto);
        // Both bounds are inclusive and each applies only when given, so BeginDate alone returns
        // every delivery on or after it.
        if (queryDto.BeginDate != null)
        {
            deliveries = deliveries.Where(d => d.ChildbirthDate >= queryDto.BeginDate);
        }
        if (queryDto.EndDate != null)
        {
            deliveries = deliveries.Where(d => d.ChildbirthDate <= queryDto.EndDate);
        }
        return (await deliveries.OrderByDefault(db).ToArrayAsync()).Adapt<PatientDeliveryDto[]>();
    }
}
