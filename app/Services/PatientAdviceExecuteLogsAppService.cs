/*
 * Handles order execution logs: it lists them with nurse names resolved, records new executions,
 * and cancels, retimes or reviews existing logs. Cancel, retime and review all find their logs
 * through Matched. Matched throws if any key finds no log for that patient, serial and optional
 * group and label, and this happens before anything is saved. Each write method commits its
 * changes with a single SaveChangesAsync.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecuteLogs;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>医嘱执行记录应用服务：执行、撤销、改时间和复核</summary>
public class PatientAdviceExecuteLogsAppService(DataCenterDbContext db) : IPatientAdviceExecuteLogsAppService
{
    public async Task<PatientAdviceExecuteLogsDto[]> ArrayAsync(PatientAdviceExecuteLogsQueryDto queryDto)
    {
        var logs = db.PatientAdviceExecuteLogs.Filter(queryDto);
        if (queryDto.ApproachWayType != null || queryDto.ApproachWayTypes != null)
        {
            // A single ApproachWayType is wrapped into an array; when both fields are set,
            // ApproachWayTypes wins.
            var types = queryDto.ApproachWayTypes ?? [queryDto.ApproachWayType!.Value];
            var approaches = db.ApproachWays.Where(w => types.Contains(w.Type)).Select(w => w.ApproachCode);
            // A log's OrderCode may be the order's own code or its group code. The approach is
            // checked against the ApproachWays seeded at startup.
            logs = logs.Where(l => db.PatientAdvices.Any(a => (a.OrderCode == l.OrderCode || a.GroupOrderCode == l.OrderCode) && approaches.Contains(a.Approach!)));
        }
        var results = (await logs.OrderByDefault(db).ToArrayAsync()).Adapt<PatientAdviceExecuteLogsDto[]>();
        // Executing and reviewing nurse codes are gathered so that all names come from one user
        // query.
        var codes = results.SelectMany(l => new[] { l.ExecuteNurseCode, l.ReNurseCode }).Distinct().ToArray();
        var users = await db.UserInfos.Where(u => codes.Contains(u.UserCode)).ToDictionaryAsync(u => u.UserCode, u => u.UserName);
        foreach (var result in results)
        {
            // A null nurse code is looked up as "" and yields a null name.
            result.ExecuteNurseName = users.GetValueOrDefault(result.ExecuteNurseCode ?? "");
            result.ReNurseName = users.GetValueOrDefault(result.ReNurseCode ?? "");
        }
        return results;
    }

    public async Task ExecuteAsync(string patientCode, PatientAdviceExecuteLogsSaveDto saveDto)
    {
        // One log is created per key per detail, with Key as OrderCode and Value as ExecuteCode.
        // For example, two details with three keys each produce six logs.
        foreach (var detail in saveDto.Detail)
        {
            foreach (var key in detail.Keys)
            {
                // The detail's own fields are copied first; the request-level fields set below
                // then override them.
                var log = detail.Adapt<PatientAdviceExecuteLogs>();
                log.PatientCode = patientCode;
                log.OrderCode = key.Key;
                log.ExecuteCode = key.Value;
                log.OrgCode = saveDto.OrgCode;
                log.ExecuteNurseCode = saveDto.ExecuteUserCode;
                // The date-only ExecuteDate is stored as a DateTime at midnight.
                log.ExecuteDate = saveDto.ExecuteDate?.ToDateTime(TimeOnly.MinValue);
                log.ExecuteDateTime = saveDto.ExecuteDateTime;
                // DueTime comes from the plan row found by the key's value, one lookup per key,
                // and is null when no row matches.
                log.DueTime = (await db.PatientAdviceExecutes.FindAsync(key.Value ?? ""))?.ExecuteDate;
                QueryableExtensions.Stamp(log, "CreateDate", "EditDate");
                db.Add(log);
            }
        }
        // All new logs are committed in one save.
        await db.SaveChangesAsync();
    }

    public async Task ExecuteCancelAsync(string patientCode, PatientAdviceEcecuteLogsDetailDto cancelDto)
    {
        // Matched throws before RemoveRange when any key has no log, so a partly valid request
        // deletes nothing.
        db.RemoveRange(await Matched(patientCode, cancelDto.Keys, cancelDto.GroupOrderCode, cancelDto.LabelCode, cancelDto.ExecuteSerial));
        await db.SaveChangesAsync();
    }

    public async Task ExecuteTimeEditAsync(string patientCode, PatientAdviceExecuteLogsExecutTimeEditDto editDto)
    {
        foreach (var log in await Matched(patientCode, editDto.Keys, editDto.GroupOrderCode, editDto.LabelCode, editDto.ExecuteSerial))
        {
            // Only the execution time and the updating user change; the other fields of the log
            // stay as they were.
            log.ExecuteDateTime = editDto.ExecutTime;
            log.UpdateUserId = editDto.UpdateUserId;
            QueryableExtensions.Stamp(log, "EditDate");
        }
        await db.SaveChangesAsync();
    }

    public async Task ReviewAsync(string patientCode, PatientAdviceExecuteLogsReviewSaveDto saveDto)
    {
        foreach (var log in await Matched(patientCode, saveDto.Keys, saveDto.GroupOrderCode, saveDto.LabelCode, saveDto.ExecuteSerial))
        {
            // Review overwrites the reviewing nurse and the skin test result and batch on every
            // matched log.
            log.ReNurseCode = saveDto.ReNurseCode;
            log.SkinTestResult = saveDto.SkinTestResult;
            log.SkinTestBatch = saveDto.SkinTestBatch;
            QueryableExtensions.Stamp(log, "EditDate");
        }
        await db.SaveChangesAsync();
    }

    /// <summary>The patient's logs of each key, refusing a key that matches none.</summary>
    async Task<List<PatientAdviceExecuteLogs>> Matched(string patientCode, KeyData<string, string>[] keys, string? groupOrderCode, string? labelCode, int executeSerial)
    {
        var matched = new List<PatientAdviceExecuteLogs>();
        foreach (var key in keys)
        {
            // OrderCode, ExecuteCode and ExecuteSerial must match exactly; the group and label
            // codes constrain the match only when given.
            var logs = await db.PatientAdviceExecuteLogs.Where(l => l.PatientCode == patientCode && l.OrderCode == key.Key && l.ExecuteCode == key.Value
                && l.ExecuteSerial == executeSerial && (groupOrderCode == null || l.GroupOrderCode == groupOrderCode) && (labelCode == null || l.LabelCode == labelCode)).ToArrayAsync();
            // For example, with keys [k1, k2] where k2 has no log, the ValidationException for k2
            // reaches ApiHost as a 400 and the caller saves nothing.
            matched.AddRange(logs.Length > 0 ? logs : throw new ValidationException($"医嘱{key.Key}没有执行记录"));
        }
        return matched;
    }
}
