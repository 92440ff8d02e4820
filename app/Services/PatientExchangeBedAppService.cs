/*
 * Imports bed transfer records matched by HisExBedId and lists them with optional related data.
 * ArrayAsync narrows transfers by the query DTO and by patient criteria through ByPatient. Then,
 * for each of three load flags that is set, it fetches organizations, patients or bed numbers in
 * one batch and attaches them to each transfer.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientExchangeBed;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患转床信息应用服务</summary>
public class PatientExchangeBedAppService(DataCenterDbContext db) : IPatientExchangeBedAppService
{
    public Task<int> ImportAsync(PatientExchangeBedImportDto[] importDtos) =>
        db.ImportAsync<PatientExchangeBed, PatientExchangeBedImportDto>(importDtos, dto => exchange => exchange.HisExBedId == dto.HisExBedId);

    public async Task<PatientExchangeBedDto[]> ArrayAsync(PatientExchangeBedQueryDto queryDto)
    {
        var exchanges = (await db.PatientExchangeBeds.Filter(queryDto).ByPatient(db, queryDto.ExcludeNoPatient, queryDto.PatientStatus, queryDto.PatientStatuss)
            .OrderByDefault(db).ToArrayAsync()).Adapt<PatientExchangeBedDto[]>();
        var organizations = queryDto.OrganizationLoad ? await db.OrganizationsAsync(exchanges.Select(e => e.OrgCode)) : [];
        var patients = queryDto.PatientInfoLoad ? await db.PatientsAsync(exchanges.Select(e => e.PatientCode)) : [];
        // Old and new bed codes share one lookup, so a single query resolves both names.
        var beds = queryDto.BedInfoLoad ? await db.BedNosAsync(exchanges.SelectMany(e => new[] { e.OldBedCode, e.NewBedCode })) : [];
        foreach (var exchange in exchanges)
        {
            // The ?? "" keeps a null code from being used as a dictionary key; when a load flag is
            // off its dictionary is empty, so the matching field ends up null.
            exchange.Organization = organizations.GetValueOrDefault(exchange.OrgCode ?? "");
            exchange.PatientInfo = patients.GetValueOrDefault(exchange.PatientCode ?? "");
            exchange.OldBedName = beds.GetValueOrDefault(exchange.OldBedCode ?? "");
            exchange.NewBedName = beds.GetValueOrDefault(exchange.NewBedCode ?? "");
        }
        return exchanges;
    }
}
