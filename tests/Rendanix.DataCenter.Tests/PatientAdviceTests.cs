/*
 * Covers medical orders ("advice") and the steps that follow them: importing orders and their
 * scheduled executions, filtering orders alone or through OR-combined context groups, tagging
 * orders by keyword, stopping executions, and a full execute, retime, review and cancel cycle on
 * one execution log. Import seeds a bed, a nurse, two patients, three orders and two executions of
 * order AO2. Several timestamps are built from Today so that the today and tomorrow filters hold
 * on any run day.
 */
namespace Rendanix.DataCenter.Tests;

[Collection("api")]
public class PatientAdviceTests(ApiFixture api)
{
    /// <summary>
    /// Today holds the run date as yyyy-MM-dd. Appending a time such as "T09:00:00" gives a
    /// timestamp on that day.
    /// </summary>
    static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

    static string[] Codes(JsonNode? array) => ApiFixture.Values(array, "orderCode");

    /// <summary>
    /// AO1 is entered today at 09:00 and is active for bed patient AP1. AO2 was entered earlier and
    /// has two executions today, AE1 at 08:00 and AE2 at 16:00. AO3 belongs to org AX and patient
    /// AP2, has a stop date, and carries doctor AD as its stop doctor.
    /// </summary>
    async Task Import()
    {
        await api.Post("BedInfo/Import", new[] { new { bedCode = "AB1", orgCode = "AN", bedNo = "A01" } });
        await api.Post("UserInfo/Import", new[] { new { userCode = "AU", userName = "孙护士", userType = 2, sex = 2, workerStatus = 1 } });
        await api.Post("PatientInfo/Import", new object[]
        {
            new { patientCode = "AP1", patientName = "周", orgCode = "AN", bedCode = "AB1", patientStatus = 1 },
            new { patientCode = "AP2", patientName = "吴", orgCode = "AN", patientStatus = 2 },
        });
        await api.Post("PatientAdvice/Import", new object[]
        {
            new { orderCode = "AO1", orgCode = "AN", patientCode = "AP1", context = "青霉素皮试", cycleType = 102, approach = "皮试", orderStatus = 1, enterDate = $"{Today}T09:00:00", enterDoctorCode = "AD" },
            new { orderCode = "AO2", orgCode = "AN", patientCode = "AP1", groupOrderCode = "AG2", context = "氨溴索静滴", cycleType = 101, approach = "静脉滴注", orderStatus = 2, enterDate = "2026-11-01T15:00:00", frequency = "BID" },
            new { orderCode = "AO3", orgCode = "AX", patientCode = "AP2", context = "口服药", cycleType = 101, approach = "口服", orderStatus = 3, enterDate = "2026-11-01T08:00:00", stopDate = "2026-11-05T08:00:00", stopDoctorCode = "AD" },
        });
        await api.Post("PatientAdviceExecute/Import", new object[]
        {
            new { executeCode = "AE1", orderCode = "AO2", patientCode = "AP1", groupOrderCode = "AG2", labelCode = "AL1", executeDate = $"{Today}T08:00:00" },
            new { executeCode = "AE2", orderCode = "AO2", patientCode = "AP1", groupOrderCode = "AG2", labelCode = "AL2", executeDate = $"{Today}T16:00:00" },
        });
    }

    /// <summary>
    /// Keys builds the one-element list that names an execution by its order code (key) and execute
    /// code (value). Execute, ExecuteTimeEdit, Review and ExecuteCancel all take it in their
    /// bodies.
    /// </summary>
    object Keys(string order, string execute) => new[] { new { key = order, value = execute } };

    [Fact]
    public async Task OrdersAreImportedAndFilteredAlone()
    {
        await Import();
        Assert.Equal(["医嘱编码不能为空"], await api.Refused("PatientAdvice/Import", new[] { new { orderCode = "" } }));
        // orderStatusNotEqual 3 drops AO3. bedNoLoad adds the bed number A01 and the patient name
        // from AP1's bed.
        var loaded = await api.Post("PatientAdvice/Array", new { patientCodes = new[] { "AP1", "AP2" }, orderStatusNotEqual = 3, bedNoLoad = true });
        Assert.Equal(["AO1:A01:周", "AO2:A01:周"], loaded!.AsArray().Select(a => $"{a!["orderCode"]}:{a["bedNo"]}:{a["patientName"]}"));
        // AD entered AO1 and stopped AO3, and both match, so the filter checks either role.
        Assert.Equal(["AO1", "AO3"], Codes(await api.Post("PatientAdvice/Array", new { enterOrStopDoctorCode = "AD" })));
        // enterTimeGreaterEqual compares time of day only. AO2, entered at 15:00 on an earlier
        // date, passes, just as AO1 at 09:00 today does.
        Assert.Equal(["AO1", "AO2"], Codes(await api.Post("PatientAdvice/Array", new { patientCode = "AP1", enterTimeGreaterEqual = "09:00:00", cycleTypes = new[] { 101, 102 } })));
        Assert.Equal(["AO2"], Codes(await api.Post("PatientAdvice/Array", new { approachs = new[] { "静脉滴注" }, frequencies = new[] { "BID" }, orderStatuses = new[] { 2 } })));
        // The nested patientQuery keeps orders of patients with a bed and status 1, which is only
        // AP1, giving AO1 and AO2.
        Assert.Equal(["AO1", "AO2"], Codes(await api.Post("PatientAdvice/Array", new { patientQuery = new { excludeNoBed = true, patientStatus = 1 }, orgCodeEqualPatientCode = true })));
        // Midnight today as an upper bound keeps AO2 only, since AO1 was entered today.
        Assert.Equal(["AO2"], Codes(await api.Post("PatientAdvice/Array", new { patientCode = "AP1", enterDateLess = $"{Today}T00:00:00" })));
    }

    [Fact]
    public async Task ContextGroupsMatchWhenAnyOneGroupMatches()
    {
        await Import();
        // The groups are ORed. AO1 matches the first group through its context text, and AO3
        // matches the second group.
        Assert.Equal(["AO1", "AO3"], Codes(await api.Post("PatientAdvice/Array", new { orgCodes = new[] { "AN", "AX" }, orContextInfos = new object[] { new { contextLike = "青霉素" }, new { stopDateType = 2 } } })));
        // The bound is today plus 9 hours, so today at 09:00. AO1 entered exactly then passes
        // because the bound is inclusive, while AO2, entered before today, fails.
        Assert.Equal(["AO1"], Codes(await api.Post("PatientAdvice/Array", new { orgCodes = new[] { "AN", "AX" }, orContextInfos = new[] { new { enterDateGreaterEqualToday = true, enterDateGreaterEqualTodayAddHour = 9, enterDateLessTomorrow = true } } })));
        // Adding one minute moves the bound to 09:01, so AO1 also drops and the result is empty.
        Assert.Empty((await api.Post("PatientAdvice/Array", new { orgCodes = new[] { "AN", "AX" }, orContextInfos = new[] { new { enterDateGreaterEqualToday = true, enterDateGreaterEqualTodayAddHour = 9, enterDateGreaterEqualTodayAddMinute = 1 } } }))!.AsArray());
        // With enterDateLessAndStopDateMerge, AO1 and AO2 match. Without the merge flag, the same
        // group matches nothing at all.
        Assert.Equal(["AO1", "AO2"], Codes(await api.Post("PatientAdvice/Array", new { orgCodes = new[] { "AN", "AX" }, orContextInfos = new[] { new { enterDateLessTomorrow = true, stopDateGreaterEqualToday = true, enterDateLessAndStopDateMerge = true } } })));
        Assert.Empty((await api.Post("PatientAdvice/Array", new { orgCodes = new[] { "AN", "AX" }, orContextInfos = new[] { new { enterDateLessTomorrow = true, stopDateGreaterEqualToday = true } } }))!.AsArray());
        // Of the three orders, AO1 and AO2 have no stopDate, and they are the ones stopDateType 1
        // matches.
        Assert.Equal(["AO1", "AO2"], Codes(await api.Post("PatientAdvice/Array", new { orgCodes = new[] { "AN", "AX" }, orContextInfos = new[] { new { stopDateType = 1 } } })));
    }

    [Fact]
    public async Task TagsAreRecordedOnMatchingOrdersAndFilterThem()
    {
        await Import();
        // Tag ATG is enabled with a keyword found in AO1. ATX is disabled, and its keyword appears
        // only in AO2.
        await api.Post("Tag/Init", new[] { new { id = "ATG", type = 1, keyword = "皮试", enable = true }, new { id = "ATX", type = 1, keyword = "氨溴索", enable = false } });
        // The first save records one tag hit, AO1 under ATG. Saving again returns 0, so hits
        // already recorded are not added twice.
        Assert.Equal(1, (int)(await api.Post("PatientAdvice/TagHistorySave", new { patientCode = "AP1", patientStatus = 1, orderStatuses = new[] { 1, 2 } }))!);
        Assert.Equal(0, (int)(await api.Post("PatientAdvice/TagHistorySave", new { patientCode = "AP1" }))!);
        // A tagId filter works both at the top level and inside an OR group.
        Assert.Equal(["AO1"], Codes(await api.Post("PatientAdvice/Array", new { tagId = "ATG" })));
        Assert.Equal(["AO1"], Codes(await api.Post("PatientAdvice/Array", new { orContextInfos = new[] { new { tagId = "ATG" } } })));
        // The disabled tag ATX recorded nothing, so filtering by it returns no orders.
        Assert.Empty((await api.Post("PatientAdvice/Array", new { tagId = "ATX" }))!.AsArray());
        // Only the first two approach names are checked. The second one, 静脉推注, does not come from
        // the imported orders.
        Assert.Equal(["静脉滴注", "静脉推注"], (await api.Post("PatientAdvice/ApproachsGet"))!.AsArray().Select(c => (string)c!).Take(2));
    }

    [Fact]
    public async Task ExecutionsAreImportedListedAndStopped()
    {
        await Import();
        // The lower bound of today at 12:00 keeps AE2 (16:00) and drops AE1 (08:00).
        Assert.Equal(["AE2"], ApiFixture.Values(await api.Post("PatientAdviceExecute/Array", new { orderCodes = new[] { "AO2" }, executeDateGreaterEqual = $"{Today}T12:00:00" }), "executeCode"));
        // Stopping group AG2 for label AL1 returns true the first time and false the second, when
        // it is already stopped.
        Assert.True((bool)(await api.Post("PatientAdviceExecute/EditExecuteStop?groupCode=AG2&medicalGroupId=AL1"))!);
        Assert.False((bool)(await api.Post("PatientAdviceExecute/EditExecuteStop?groupCode=AG2&medicalGroupId=AL1"))!);
        // Only AE1 carries label AL1, so it alone is marked stopped.
        Assert.Equal(["AE1:true", "AE2:false"], (await api.Post("PatientAdviceExecute/Array", new { patientCode = "AP1" }))!.AsArray().Select(e => $"{e!["executeCode"]}:{e["isStoped"]}"));
        Assert.Equal(["血袋编码不能为空"], await api.Refused("PatientBloodBagInfo/Import", new[] { new { bloodCode = "", patientCode = "AP1" } }));
        Assert.Equal(2, (int)(await api.Post("PatientBloodBagInfo/Import", new[] { new { bloodCode = "ABC1", patientCode = "AP1" }, new { bloodCode = "ABC2", patientCode = "AP1" } }))!);
    }

    [Fact]
    public async Task AnOrderIsExecutedRetimedReviewedAndCancelled()
    {
        await Import();
        // An Execute request with an empty detail list is refused with the at-least-one-detail
        // message.
        Assert.Equal(["执行明细至少一条"], await api.Refused("PatientAdviceExecuteLogs/Execute?patientCode=AP1",
            new { executeUserCode = "AU", orgCode = "AN", executeDateTime = $"{Today}T08:05:00", executeDate = Today, detail = Array.Empty<object>() }));
        await api.Post("PatientAdviceExecuteLogs/Execute?patientCode=AP1", new
        {
            executeUserCode = "AU", orgCode = "AN", executeDateTime = $"{Today}T08:05:00", executeDate = Today,
            detail = new[] { new { keys = Keys("AO2", "AE1"), groupOrderCode = "AG2", labelCode = "AL1", executeSerial = 1 } },
        });
        var log = (await api.Post("PatientAdviceExecuteLogs/Array", new { patientCode = "AP1", approachWayType = 1, executeDateTimeGreaterEqualToday = true }))!.AsArray().Single()!;
        // dueTime comes from AE1's planned 08:00, while executeDateTime is the posted 08:05. The
        // nurse name is resolved from user AU.
        Assert.Equal(["AO2", "AE1", "AL1", "孙护士", $"{Today}T08:00:00", $"{Today}T08:05:00"],
            new[] { "orderCode", "executeCode", "labelCode", "executeNurseName", "dueTime", "executeDateTime" }.Select(f => log[f]!.ToString()));
        // Approach way types 3 and 6 match none of the logs, so the result is empty.
        Assert.Empty((await api.Post("PatientAdviceExecuteLogs/Array", new { patientCode = "AP1", approachWayTypes = new[] { 3, 6 } }))!.AsArray());
        var advice = (await api.Post("PatientAdvice/ArrayAdvice", new { orderCode = "AO2", associatExecuteLog = true }))![0]!;
        // executRemark "1/2" shows that one of AO2's two executions has been logged. bedNo comes
        // from AP1's bed.
        Assert.Equal(["1/2", "101", "A01"], new[] { "executRemark", "order", "bedNo" }.Select(f => advice[f]!.ToString()));

        // ExecuteTimeEdit moves the logged time to 08:30. The review query that follows shows it
        // in place of 08:05.
        await api.Post("PatientAdviceExecuteLogs/ExecuteTimeEdit?patientCode=AP1", new { keys = Keys("AO2", "AE1"), executeSerial = 1, updateUserId = "AU", executTime = $"{Today}T08:30:00" });
        await api.Post("PatientAdviceExecuteLogs/Review?patientCode=AP1", new { keys = Keys("AO2", "AE1"), executeSerial = 1, reNurseCode = "AU", skinTestResult = "阴性", skinTestBatch = "B9" });
        // AO1 has no execution log, so a review of it is refused with a message naming AO1.
        Assert.Equal(["医嘱AO1没有执行记录"], await api.Refused("PatientAdviceExecuteLogs/Review?patientCode=AP1", new { keys = Keys("AO1", "AE1"), reNurseCode = "AU" }));
        log = (await api.Post("PatientAdviceExecuteLogs/Array", new { patientCode = "AP1", reNurseCode = "AU" }))!.AsArray().Single()!;
        Assert.Equal([$"{Today}T08:30:00", "孙护士", "阴性", "B9"], new[] { "executeDateTime", "reNurseName", "skinTestResult", "skinTestBatch" }.Select(f => log[f]!.ToString()));

        // Cancelling removes the log. Both the log query and the associatExecuteLog order filter
        // then return nothing for AP1.
        await api.Post("PatientAdviceExecuteLogs/ExecuteCancel?patientCode=AP1", new { keys = Keys("AO2", "AE1"), executeSerial = 1 });
        Assert.Empty((await api.Post("PatientAdviceExecuteLogs/Array", new { patientCode = "AP1" }))!.AsArray());
        Assert.Empty((await api.Post("PatientAdvice/Array", new { patientCode = "AP1", associatExecuteLog = true }))!.AsArray());
    }
}
