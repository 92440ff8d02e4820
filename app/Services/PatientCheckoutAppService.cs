/*
 * Imports lab checkout records matched by CheckoutCode and lists filtered checkouts, optionally
 * with their items.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientCheckout;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientCheckoutItem;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患检验应用服务</summary>
public class PatientCheckoutAppService(DataCenterDbContext db) : IPatientCheckoutAppService
{
    public Task<int> ImportAsync(PatientCheckoutImportDto[] importDtos) =>
        db.ImportAsync<PatientCheckout, PatientCheckoutImportDto>(importDtos, dto => checkout => checkout.CheckoutCode == dto.CheckoutCode);

    public async Task<PatientCheckoutDto[]> ArrayAsync(PatientCheckoutQueryDto queryDto)
    {
        var checkouts = db.PatientCheckouts.Filter(queryDto);
        var results = (await checkouts.OrderByDefault(db).ToArrayAsync()).Adapt<PatientCheckoutDto[]>();
        // With IsLoadItem set, one extra query fetches the non-deleted items for all returned
        // codes at once; they are then handed out to their checkouts in memory. Without it, Items
        // is left as the mapper produced it.
        if (queryDto.IsLoadItem)
        {
            var codes = results.Select(c => c.CheckoutCode).ToArray();
            var items = await db.PatientCheckoutItems.Where(i => codes.Contains(i.CheckoutCode) && !i.IsDel).OrderByDefault(db).ToArrayAsync();
            foreach (var result in results)
            {
                result.Items = items.Where(i => i.CheckoutCode == result.CheckoutCode).Adapt<List<PatientCheckoutItemDto>>();
            }
        }
        return results;
    }
}
