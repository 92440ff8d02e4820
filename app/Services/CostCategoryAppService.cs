/*
 * Imports hospital cost categories matched by HisCategoryId and lists them filtered by the query
 * DTO in default order. When PatientInfoLoad is set, each category gets its patient, fetched in
 * one lookup for all patient codes.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.CostCategory;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>住院费用分类应用服务</summary>
public class CostCategoryAppService(DataCenterDbContext db) : ICostCategoryAppService
{
    public Task<int> ImportAsync(CostCategoryImportDto[] importDtos) =>
        db.ImportAsync<CostCategory, CostCategoryImportDto>(importDtos, dto => category => category.HisCategoryId == dto.HisCategoryId);

    public async Task<CostCategoryDto[]> ArrayAsync(CostCategoryQueryDto queryDto)
    {
        var categories = (await db.CostCategories.Filter(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<CostCategoryDto[]>();
        // When loading is off, the empty dictionary leaves every PatientInfo null; a null
        // PatientCode is looked up as "" and finds nothing.
        var patients = queryDto.PatientInfoLoad ? await db.PatientsAsync(categories.Select(c => c.PatientCode)) : [];
        foreach (var category in categories)
        {
            category.PatientInfo = patients.GetValueOrDefault(category.PatientCode ?? "");
        }
        return categories;
    }
}
