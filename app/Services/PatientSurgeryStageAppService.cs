/*
 * Imports surgery schedule entries matched by SureryCode and lists them with a caller-chosen sort.
 * The filtered query is ordered by one of three date fields or by SureryCode, then by SureryCode
 * so ties return in a fixed order.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientSurgeryStage;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患手术排台应用服务</summary>
public class PatientSurgeryStageAppService(DataCenterDbContext db) : IPatientSurgeryStageAppService
{
    public Task<int> ImportAsync(PatientSurgeryStageImportDto[] importDtos) =>
        db.ImportAsync<PatientSurgeryStage, PatientSurgeryStageImportDto>(importDtos, dto => stage => stage.SureryCode == dto.SureryCode);

    public async Task<PatientSurgeryStageDto[]> ArrayAsync(PatientSurgeryStageQueryDto queryDto)
    {
        var stages = db.PatientSurgeryStages.Filter(queryDto);
        // A null Sort keeps the default order; any field not named here falls to ordering by
        // SureryCode.
        var ordered = queryDto.Sort?.Field switch
        {
            null => stages.OrderByDefault(db),
            PatientSurgeryStageQuerySortField.ApplicatDate => Order(stages, s => s.ApplicatDate, queryDto.Sort.Desc),
            PatientSurgeryStageQuerySortField.StageDate => Order(stages, s => s.StageDate, queryDto.Sort.Desc),
            PatientSurgeryStageQuerySortField.SurgeryDate => Order(stages, s => s.SurgeryDate, queryDto.Sort.Desc),
            _ => Order(stages, s => s.SureryCode, queryDto.Sort.Desc),
        };
        return (await ordered.ThenBy(s => s.SureryCode).ToArrayAsync()).Adapt<PatientSurgeryStageDto[]>();
    }

    /// <summary>
    /// Generic over the key type so the date fields and the string code share one
    /// ascending-or-descending choice.
    /// </summary>
    static IOrderedQueryable<PatientSurgeryStage> Order<TField>(IQueryable<PatientSurgeryStage> stages, System.Linq.Expressions.Expression<Func<PatientSurgeryStage, TField>> field, bool desc) =>
        desc ? stages.OrderByDescending(field) : stages.OrderBy(field);
}
