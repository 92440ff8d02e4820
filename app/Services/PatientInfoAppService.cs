/*
 * Serves patient master records: import matched by PatientCode, a filtered and sorted listing,
 * edits, soft delete, recording a death date and a per-department death list. ArrayAsync composes
 * one query from the many optional conditions on the query DTO, each added only when its value is
 * set. It then orders the query and passes the mapped array to LoadAsync, which fills display
 * names in batch. Time-based conditions all measure from one DateTime.Now captured at the start,
 * so they share the same reference moment.
 */
using System.Globalization;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>病患基本信息应用服务</summary>
public class PatientInfoAppService(DataCenterDbContext db) : IPatientInfoAppService
{
    public Task<int> ImportAsync(PatientInfoImportDto[] importDtos) =>
        db.ImportAsync<PatientInfo, PatientInfoImportDto>(importDtos, dto => patient => patient.PatientCode == dto.PatientCode);

    public async Task<PatientInfoDto[]> ArrayAsync(PatientInfoQueryDto queryDto)
    {
        var patients = db.PatientInfos.Filter(queryDto);
        var now = DateTime.Now;
        if (queryDto.Keyword != null)
        {
            // Keyword is a substring match on code, name or inpatient number, or on the BedNo of
            // the patient's bed through a correlated subquery on BedInfos.
            patients = patients.Where(p => p.PatientCode.Contains(queryDto.Keyword) || p.PatientName!.Contains(queryDto.Keyword) || p.InpatientNo!.Contains(queryDto.Keyword)
                || db.BedInfos.Any(b => b.BedCode == p.BedCode && b.BedNo!.Contains(queryDto.Keyword)));
        }
        if (queryDto.AgeGreaterEqual != null)
        {
            // AgeGreaterEqual N keeps birth dates on or before today minus N years, so a patient
            // whose Nth birthday is today counts; AgeLess N keeps those born after that same
            // cutoff, the exact complement.
            patients = patients.Where(p => p.BirthDate <= now.Date.AddYears(-queryDto.AgeGreaterEqual.Value));
        }
        if (queryDto.AgeLess != null)
        {
            patients = patients.Where(p => p.BirthDate > now.Date.AddYears(-queryDto.AgeLess.Value));
        }
        if (queryDto.UseBed != null)
        {
            // UseBed true keeps patients with a non-empty BedCode; false keeps those whose BedCode
            // is null or empty.
            patients = patients.Where(p => (p.BedCode != null && p.BedCode != "") == queryDto.UseBed);
        }
        if (queryDto.InHospatilHourGreaterEqual != null)
        {
            // Hour bounds use the exact current time: InHospatilHourGreaterEqual 24 keeps
            // admissions made at least 24 hours before now.
            patients = patients.Where(p => p.InHospatilDate <= now.AddHours(-queryDto.InHospatilHourGreaterEqual.Value));
        }
        if (queryDto.InHospatilHourLess != null)
        {
            patients = patients.Where(p => p.InHospatilDate > now.AddHours(-queryDto.InHospatilHourLess.Value));
        }
        if (queryDto.InHospatilDaysGreaterEqual != null)
        {
            // Day bounds compare calendar dates, not elapsed hours. The cutoff is midnight of
            // today minus (N-1) days, so with N = 3 a patient passes only if admitted on a date
            // three or more days before today. InHospatilDaysLess below is the exact complement.
            patients = patients.Where(p => p.InHospatilDate < now.Date.AddDays(1 - queryDto.InHospatilDaysGreaterEqual.Value));
        }
        if (queryDto.InHospatilDaysLess != null)
        {
            patients = patients.Where(p => p.InHospatilDate >= now.Date.AddDays(1 - queryDto.InHospatilDaysLess.Value));
        }
        if (queryDto.OutHospatilDateGreaterOrNull != null)
        {
            // Patients with no discharge date always pass this bound.
            patients = patients.Where(p => p.OutHospatilDate == null || p.OutHospatilDate >= queryDto.OutHospatilDateGreaterOrNull);
        }
        if (queryDto.Status != null)
        {
            patients = patients.Where(p => p.PatientStatus == queryDto.Status);
        }
        if (queryDto.StatusNotEqual != null)
        {
            patients = patients.Where(p => p.PatientStatus != queryDto.StatusNotEqual);
        }
        if (queryDto.ExchangeInOrgCode != null)
        {
            // Only non-obsolete transfers count; a patient passes if any such transfer went into
            // the given department, and the next condition does the same for the department left.
            patients = patients.Where(p => db.PatientExchangeOrgs.Any(e => e.PatientCode == p.PatientCode && e.OrgCode == queryDto.ExchangeInOrgCode && e.ObsoleteDate == null));
        }
        if (queryDto.ExchangeOutOrgCode != null)
        {
            patients = patients.Where(p => db.PatientExchangeOrgs.Any(e => e.PatientCode == p.PatientCode && e.OldOrgCode == queryDto.ExchangeOutOrgCode && e.ObsoleteDate == null));
        }
        if (queryDto.ExchangeInOrgDaysLess != null)
        {
            // ExchangeInOrgDaysLess carries a department Code and a day count Data; e.g. Data 7
            // keeps patients with a live transfer into Code made strictly later than 7 × 24 hours
            // before now.
            var since = now.AddDays(-queryDto.ExchangeInOrgDaysLess.Data);
            patients = patients.Where(p => db.PatientExchangeOrgs.Any(e => e.PatientCode == p.PatientCode && e.OrgCode == queryDto.ExchangeInOrgDaysLess.Code && e.ObsoleteDate == null && e.ExchangeDate > since));
        }
        if (queryDto.DeliveryDaysLess != null)
        {
            var since = now.AddDays(-queryDto.DeliveryDaysLess.Value);
            // Deliveries and operations are measured from the exact current time rather than
            // calendar days; operations must also be neither deleted nor obsolete.
            patients = patients.Where(p => db.PatientDeliveries.Any(d => d.PatientCode == p.PatientCode && d.ObsoleteDate == null && d.ChildbirthDate > since));
        }
        if (queryDto.OperationEndDaysLess != null)
        {
            var since = now.AddDays(-queryDto.OperationEndDaysLess.Value);
            patients = patients.Where(p => db.PatientOperations.Any(o => o.PatientCode == p.PatientCode && !o.IsDel && o.ObsoleteDate == null && o.EndDate > since));
        }
        // With no Sort the default order applies; otherwise PatientName is sorted directly and any
        // other field sorts by the Sort value of the patient's bed, where the (int?) cast gives
        // patients without a matching bed a null key.
        var ordered = queryDto.Sort == null ? patients.OrderByDefault(db)
            : queryDto.Sort.Field == SortField.PatientName ? (queryDto.Sort.Desc ? patients.OrderByDescending(p => p.PatientName) : patients.OrderBy(p => p.PatientName))
            : queryDto.Sort.Desc ? patients.OrderByDescending(p => db.BedInfos.Where(b => b.BedCode == p.BedCode).Select(b => (int?)b.Sort).FirstOrDefault())
            : patients.OrderBy(p => db.BedInfos.Where(b => b.BedCode == p.BedCode).Select(b => (int?)b.Sort).FirstOrDefault());
        // ThenBy PatientCode breaks ties, so patients with equal names or bed positions come back
        // in a fixed order.
        return await LoadAsync((await ordered.ThenBy(p => p.PatientCode).ToArrayAsync()).Adapt<PatientInfoDto[]>(), queryDto);
    }

    /// <summary>Fills the names that the query's load flags speak of.</summary>
    async Task<PatientInfoDto[]> LoadAsync(PatientInfoDto[] patients, PatientInfoQueryDto query)
    {
        // Organizations, beds and users are each fetched in one query whatever the flags say; the
        // flags only decide which names are copied onto each DTO.
        var organizations = await db.OrganizationsAsync(patients.SelectMany(p => new[] { p.OrgCode, p.InOrgCode }));
        var bedCodes = patients.Select(p => p.BedCode).ToArray();
        // ToDictionaryAsync throws on duplicate keys, so each BedCode must be unique among the
        // matching BedInfos; the same holds for UserCode below.
        var beds = await db.BedInfos.Where(b => bedCodes.Contains(b.BedCode)).ToDictionaryAsync(b => b.BedCode, b => b.BedNo);
        var userCodes = patients.SelectMany(p => new[] { p.DutyDoctorCode, p.DutyNurseCode }).ToArray();
        var users = await db.UserInfos.Where(u => userCodes.Contains(u.UserCode)).ToDictionaryAsync(u => u.UserCode, u => u.UserName);
        foreach (var patient in patients)
        {
            // When a flag is off the name is set to null, replacing whatever Adapt may have
            // copied.
            patient.OrgName = query.OrganizationLoad ? organizations.GetValueOrDefault(patient.OrgCode ?? "")?.OrgName! : null!;
            patient.InOrgName = query.InOrganizationLoad ? organizations.GetValueOrDefault(patient.InOrgCode ?? "")?.OrgName! : null!;
            patient.BedNo = query.BedInfoLoad ? beds.GetValueOrDefault(patient.BedCode ?? "")! : null!;
            patient.DutyDoctorName = query.DutyDoctorLoad ? users.GetValueOrDefault(patient.DutyDoctorCode ?? "")! : null!;
            patient.DutyNurseName = query.DutyNurseLoad ? users.GetValueOrDefault(patient.DutyNurseCode ?? "")! : null!;
        }
        return patients;
    }

    public async Task<PatientInfoDto> EditAsync(string code, PatientInfoEditDto editDto)
    {
        // A missing patient raises through GetAsync with this message, whereas EditDieAsync
        // returns false instead.
        var patient = await db.GetAsync<PatientInfo>(code, "患者不存在");
        patient.ApplyEdit(editDto);
        await db.SaveChangesAsync();
        return patient.Adapt<PatientInfoDto>();
    }

    public async Task<PatientInfoDto> DeleteAsync(string code)
    {
        var patient = await db.GetAsync<PatientInfo>(code, "患者不存在");
        // Soft delete: the row stays and only IsDel and EditDate change; the updated record is
        // returned as a DTO.
        patient.IsDel = true;
        QueryableExtensions.Stamp(patient, "EditDate");
        await db.SaveChangesAsync();
        return patient.Adapt<PatientInfoDto>();
    }

    public async Task<bool> EditDieAsync(string code, string date)
    {
        // Parsing with the invariant culture keeps the accepted format independent of the server
        // locale, and bad text fails before any database access.
        if (!DateTime.TryParse(date, CultureInfo.InvariantCulture, out var dieDate))
        {
            throw new ValidationException("死亡日期格式不正确");
        }
        // A patient not found by key yields false rather than an exception.
        var patient = await db.PatientInfos.FindAsync(code);
        if (patient == null)
        {
            return false;
        }
        patient.DieDate = dieDate;
        QueryableExtensions.Stamp(patient, "EditDate");
        // True only if the save wrote at least one row.
        return await db.SaveChangesAsync() > 0;
    }

    /// <summary>
    /// Both date bounds are inclusive; patients without a DieDate fail the range comparison and
    /// never appear. Results are ordered by DieDate.
    /// </summary>
    public async Task<List<PatientInfoDto>?> GetPatientDieInfoAsync(PatientDieInfoDto importDtos) =>
        (await db.PatientInfos.Where(p => p.OrgCode == importDtos.OrgCode && p.DieDate >= importDtos.BeginDate && p.DieDate <= importDtos.EndDate)
            .OrderBy(p => p.DieDate).ToListAsync()).Adapt<List<PatientInfoDto>>();
}
