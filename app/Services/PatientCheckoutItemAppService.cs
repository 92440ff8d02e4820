/*
 * Imports checkout items matched on CheckoutCode together with ItemCode, and lists items filtered
 * by the query DTO in the default order.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientCheckoutItem;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患检验项目应用服务</summary>
public class PatientCheckoutItemAppService(DataCenterDbContext db) : IPatientCheckoutItemAppService
{
    /// <summary>
    /// Both codes must match, so one ItemCode under two different CheckoutCodes counts as two
    /// distinct rows.
    /// </summary>
    public Task<int> ItemImportAsync(PatientCheckoutItemImportDto[] importDtos) =>
        db.ImportAsync<PatientCheckoutItem, PatientCheckoutItemImportDto>(importDtos, dto => item => item.CheckoutCode == dto.CheckoutCode && item.ItemCode == dto.ItemCode);

    public async Task<PatientCheckoutItemDto[]> ArrayAsync(PatientCheckoutItemQueryDto queryDto) =>
        (await db.PatientCheckoutItems.Filter(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<PatientCheckoutItemDto[]>();

    /// <summary>
    /// Builds a query DTO with only ItemCodes set and delegates to ArrayAsync, so results follow
    /// that method's filtering and ordering.
    /// </summary>
    [Obsolete("方法已过时，请使用“ArrayAsync”查询")]
    public Task<PatientCheckoutItemDto[]> ItemByCodeAsync(string[] itemCodes) => ArrayAsync(new PatientCheckoutItemQueryDto { ItemCodes = itemCodes });
}
