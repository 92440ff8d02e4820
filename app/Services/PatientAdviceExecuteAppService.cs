/*
 * Imports order execution plan rows matched by ExecuteCode and lists them filtered by the query
 * DTO. It can also mark the unstopped rows of one group and label as stopped.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecute;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>医嘱执行清单应用服务</summary>
public class PatientAdviceExecuteAppService(DataCenterDbContext db) : IPatientAdviceExecuteAppService
{
    public Task<int> ImportAsync(PatientAdviceExecuteImportDto[] importDtos) =>
        db.ImportAsync<PatientAdviceExecute, PatientAdviceExecuteImportDto>(importDtos, dto => execute => execute.ExecuteCode == dto.ExecuteCode);

    public async Task<PatientAdviceExecuteDto[]> ArrayAsync(PatientAdviceExecuteQueryDto queryDto) =>
        (await db.PatientAdviceExecutes.Filter(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<PatientAdviceExecuteDto[]>();

    public async Task<bool> EditExecuteStopAsync(string groupCode, string medicalGroupId)
    {
        // Rows already stopped are excluded, so a repeated call finds nothing to change.
        var executes = await db.PatientAdviceExecutes.Where(e => e.GroupOrderCode == groupCode && e.LabelCode == medicalGroupId && !e.IsStoped).ToArrayAsync();
        foreach (var execute in executes)
        {
            execute.IsStoped = true;
            QueryableExtensions.Stamp(execute, "EditDate");
        }
        // SaveChangesAsync returns the number of affected rows, so this is true only if at least
        // one row was stopped now.
        return await db.SaveChangesAsync() > 0;
    }
}
