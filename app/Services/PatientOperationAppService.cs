/*
 * Handles surgery records: import matched by HisOperationId, listing with optional bed numbers,
 * counting and listing the distinct patients behind matching operations, and editing one
 * operation. The private Query helper is shared by the listing, count and patient methods, so all
 * three apply the same Filter and ByPatient criteria; a null query means every operation.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientOperation;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病人手术信息应用服务</summary>
public class PatientOperationAppService(DataCenterDbContext db) : IPatientOperationAppService
{
    public Task<int> ImportAsync(PatientOperationImportDto[] importDtos) =>
        db.ImportAsync<PatientOperation, PatientOperationImportDto>(importDtos, dto => operation => operation.HisOperationId == dto.HisOperationId);

    IQueryable<PatientOperation> Query(PatientOperationQueryDto? query) =>
        query == null ? db.PatientOperations : db.PatientOperations.Filter(query).ByPatient(db, query.ExcludeNoPatient, query.PatientStatus, query.PatientStatuss);

    public async Task<PatientOperationDto[]> ArrayAsync(PatientOperationQueryDto queryDto)
    {
        var operations = (await Query(queryDto).OrderByDefault(db).ToArrayAsync()).Adapt<PatientOperationDto[]>();
        // Bed numbers are looked up only for NewBedCode and only when BedInfoLoad is set;
        // otherwise the dictionary is empty and every NewBedNo ends up null.
        var beds = queryDto.BedInfoLoad ? await db.BedNosAsync(operations.Select(o => o.NewBedCode)) : [];
        foreach (var operation in operations)
        {
            operation.NewBedNo = beds.GetValueOrDefault(operation.NewBedCode ?? "")!;
        }
        return operations;
    }

    public Task<int> PatientCountAsync(PatientOperationQueryDto? queryDto = null) =>
        Query(queryDto).Select(o => o.PatientCode).Distinct().CountAsync();

    public async Task<PatientInfoDto[]> PatientArrayAsync(PatientOperationQueryDto? queryDto = null)
    {
        // codes stays an unexecuted query, so the patient filter runs as a subquery within a
        // single database call.
        var codes = Query(queryDto).Select(o => o.PatientCode);
        return (await db.PatientInfos.Where(p => codes.Contains(p.PatientCode)).OrderByDefault(db).ToArrayAsync()).Adapt<PatientInfoDto[]>();
    }

    public async Task<bool> EditAsync(PatientOperationEditDto editDtos)
    {
        // Returns false when no operation has that key, instead of throwing like the
        // GetAsync-based edits.
        var operation = await db.PatientOperations.FindAsync(editDtos.OperationId);
        if (operation == null)
        {
            return false;
        }
        editDtos.Adapt(operation);
        QueryableExtensions.Stamp(operation, "EditDate");
        await db.SaveChangesAsync();
        return true;
    }
}
