/*
 * Tests patient events posted to a ward (EN1) and a second ward (EN2): bed transfers, department
 * transfers, deliveries, operations, planned discharges, risk scores and summaries. Import gives
 * EP1 bed EB1 and status 1, and gives EP2 no bed and status 2. Many checks hinge on that split
 * through the excludeNoPatient, patientStatus and bed filters. Today and DateTime.Now place events
 * relative to the run day so the today, tomorrow and days-less filters can be checked.
 */
namespace Rendanix.DataCenter.Tests;

[Collection("api")]
public class PatientEventTests(ApiFixture api)
{
    static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

    async Task Import()
    {
        await api.Post("Organization/Import", new[] { new { orgCode = "EN1", orgName = "戊病区", orgType = 3 }, new { orgCode = "EN2", orgName = "己病区", orgType = 3 } });
        await api.Post("BedInfo/Import", new[] { new { bedCode = "EB1", orgCode = "EN1", bedNo = "E01" }, new { bedCode = "EB2", orgCode = "EN1", bedNo = "E02" } });
        await api.Post("PatientInfo/Import", new object[]
        {
            new { patientCode = "EP1", patientName = "郑", orgCode = "EN1", bedCode = "EB1", patientStatus = 1 },
            new { patientCode = "EP2", patientName = "冯", orgCode = "EN1", patientStatus = 2 },
        });
    }

    [Fact]
    public async Task BedTransfersAreImportedFilteredAndLoaded()
    {
        await Import();
        // A bed transfer without orgCode is refused with the organization-code-required message.
        Assert.Equal(["组织部门编码不能为空"], await api.Refused("PatientExchangeBed/Import", new[] { new { hisExBedId = "EX9", patientCode = "EP1" } }));
        // EX1 moves EP1 from EB2 to EB1 today at 10:00. EX2 lies in the past and carries an
        // obsolete date and cause.
        await api.Post("PatientExchangeBed/Import", new object[]
        {
            new { hisExBedId = "EX1", orgCode = "EN1", patientCode = "EP1", oldBedCode = "EB2", newBedCode = "EB1", exchangeDate = $"{Today}T10:00:00" },
            new { hisExBedId = "EX2", orgCode = "EN1", patientCode = "EP2", exchangeDate = "2026-11-01T10:00:00", obsoleteDate = "2026-11-02T00:00:00", obsoleteCause = "录错" },
        });
        // The bound is today plus 10 hours, and EX1 at exactly 10:00 passes. bedInfoLoad turns EB2
        // and EB1 into the old and new bed numbers E02 and E01.
        var exchange = (await api.Post("PatientExchangeBed/Array", new { orgCode = "EN1", exchangeDateGreaterEqualToday = true, exchangeDateGreaterEqualTodayAddHour = 10, bedInfoLoad = true, organizationLoad = true, patientInfoLoad = true }))!.AsArray().Single()!;
        Assert.Equal(["EX1", "E02", "E01", "戊病区", "郑"], new[] { exchange["hisExBedId"], exchange["oldBedName"], exchange["newBedName"], exchange["organization"]!["orgName"], exchange["patientInfo"]!["patientName"] }.Select(n => n!.ToString()));
        // excludeNoPatient with patientStatuss [2] keeps EP2's transfer. The obsoleteDate lower
        // bound also matches EX2's obsolete date.
        Assert.Equal(["EX2"], ApiFixture.Values(await api.Post("PatientExchangeBed/Array", new { orgCode = "EN1", excludeNoPatient = true, patientStatuss = new[] { 2 }, obsoleteDateGreaterEqual = "2026-11-01T00:00:00" }), "hisExBedId"));
        // Without bedInfoLoad, newBedName stays null.
        Assert.Null((await api.Post("PatientExchangeBed/Array", new { patientCode = "EP1" }))![0]!["newBedName"]);
    }

    [Fact]
    public async Task DepartmentTransfersAreImportedCreatedEditedAndDeleted()
    {
        await Import();
        // EO1 moves EP2 from EN1 into EN2 five days ago. The days-less checks further down depend
        // on that gap.
        await api.Post("PatientExchangeOrg/Import", new[] { new { hisExorgId = "EO1", orgCode = "EN2", oldOrgCode = "EN1", patientCode = "EP2", exchangeDate = DateTime.Now.AddDays(-5) } });
        // Create copies addUserId into operateUserCode and returns a generated exOrgId. Edit and
        // Delete later use that id.
        var created = await api.Post("PatientExchangeOrg/Create", new { orgCode = "EN1", oldOrgCode = "EN2", patientCode = "EP1", addUserId = "EU", exchangeDate = DateTime.Now.AddDays(-1) });
        Assert.Equal("EU", (string)created!["operateUserCode"]!);
        var id = (string)created["exOrgId"]!;
        // This record has no orgCode, so it later shows an empty new-ward name ("EP2::己病区:").
        await api.Post("PatientExchangeOrg/Create", new { oldOrgCode = "EN2", patientCode = "EP2", addUserId = "EU" });
        // Edit replaces the whole record, adding exchangeCause to EP1's transfer.
        await api.Post($"PatientExchangeOrg/Edit?id={id}", new { orgCode = "EN1", oldOrgCode = "EN2", patientCode = "EP1", exchangeCause = "会诊", exchangeDate = DateTime.Now.AddDays(-1) });
        Assert.Equal(["转科记录不存在"], await api.Refused($"PatientExchangeOrg/Edit?id={Guid.NewGuid()}", new { orgCode = "EN1" }));

        var exchanges = await api.Post("PatientExchangeOrg/Array", new { oldOrgCodes = new[] { "EN1", "EN2" }, organizationLoad = true, oldOrganizationLoad = true, patientCodes = new[] { "EP1", "EP2" } });
        // Each transfer is formatted as patient, new ward name, old ward name and cause. The loads
        // resolve both ward names; the strings are sorted because response order is not asserted.
        Assert.Equal(["EP1:戊病区:己病区:会诊", "EP2::己病区:", "EP2:己病区:戊病区:"], exchanges!.AsArray().Select(e => $"{e!["patientCode"]}:{e["orgName"]}:{e["oldOrgName"]}:{e["exchangeCause"]}").Order());
        // Only EP1 has status 1, so only its transfer into EN1 survives.
        Assert.Equal(["EP1"], ApiFixture.Values(await api.Post("PatientExchangeOrg/Array", new { orgCode = "EN1", excludeNoPatient = true, patientStatus = 1 }), "patientCode"));

        // EP2 is the patient moved out of EN1 into EN2, so the in/out org pair finds EP2.
        Assert.Equal(["EP2"], ApiFixture.Values(await api.Post("PatientInfo/Array", new { exchangeInOrgCode = "EN2", exchangeOutOrgCode = "EN1" }), "patientCode"));
        // EP1 entered EN1 one day ago, which is under the limit of 3. EP2 entered EN2 five days
        // ago, so the EN2 query that follows is empty.
        Assert.Equal(["EP1"], ApiFixture.Values(await api.Post("PatientInfo/Array", new { exchangeInOrgDaysLess = new { code = "EN1", data = 3 } }), "patientCode"));
        Assert.Empty((await api.Post("PatientInfo/Array", new { exchangeInOrgDaysLess = new { code = "EN2", data = 3 } }))!.AsArray());

        // After the delete, a second delete of the same id is refused as not found, and EP1 has no
        // transfers left.
        await api.Post($"PatientExchangeOrg/Delete?id={id}");
        Assert.Equal(["转科记录不存在"], await api.Refused($"PatientExchangeOrg/Delete?id={id}"));
        Assert.Empty((await api.Post("PatientExchangeOrg/Array", new { patientCode = "EP1" }))!.AsArray());
    }

    [Fact]
    public async Task DeliveriesAndOperationsAreImportedAndAnswerTheirPatients()
    {
        await Import();
        await api.Post("PatientDelivery/Import", new object[]
        {
            new { hisDeliveryId = "ED1", orgCode = "EN1", patientCode = "EP2", childbirthDate = $"{Today}T03:00:00", babyCode = "BB1" },
            new { hisDeliveryId = "ED2", orgCode = "EN1", patientCode = "EP1", childbirthDate = "2026-01-01T03:00:00", babyCode = "BB2" },
        });
        // Today up to tomorrow keeps ED1, delivered today at 03:00.
        Assert.Equal(["BB1"], ApiFixture.Values(await api.Post("PatientDelivery/Array", new { orgCode = "EN1", childbirthDateGreaterEqualToday = true, childbirthDateLessTomorrow = true }), "babyCode"));
        // beginDate and endDate bound childbirthDate to one day, which keeps ED2 only.
        Assert.Equal(["BB2"], ApiFixture.Values(await api.Post("PatientDelivery/Array", new { orgCode = "EN1", beginDate = "2026-01-01T00:00:00", endDate = "2026-01-02T00:00:00" }), "babyCode"));
        // EP2 delivered today, which is under 2 days, while EP1's delivery lies outside the limit.
        Assert.Equal(["EP2"], ApiFixture.Values(await api.Post("PatientInfo/Array", new { orgCode = "EN1", deliveryDaysLess = 2 }), "patientCode"));

        await api.Post("PatientOperation/Import", new object[]
        {
            new { hisOperationId = "EOP1", orgCode = "EN1", patientCode = "EP1", name = "阑尾切除", beginDate = $"{Today}T08:00:00", endDate = $"{Today}T10:00:00", newBedCode = "EB1" },
            new { hisOperationId = "EOP2", orgCode = "EN1", patientCode = "EP1", name = "换药", beginDate = "2026-01-01T08:00:00" },
            new { hisOperationId = "EOP3", orgCode = "EN1", patientCode = "EP2", name = "缝合", beginDate = "2026-01-01T08:00:00" },
        });
        // Only EOP1 begins today. bedInfoLoad resolves its newBedCode EB1 to E01, and imported
        // rows carry infoSource 1.
        var operation = (await api.Post("PatientOperation/Array", new { orgCode = "EN1", bedInfoLoad = true, beginDateGreaterEqualToday = true }))!.AsArray().Single()!;
        Assert.Equal(["EOP1", "E01", "1"], new[] { operation["hisOperationId"], operation["newBedNo"], operation["infoSource"] }.Select(n => n!.ToString()));
        // There are three operations but two distinct patients, so the count is 2.
        Assert.Equal(2, (int)(await api.Post("PatientOperation/PatientCount", new { orgCode = "EN1" }))!);
        Assert.Equal(["EP1"], ApiFixture.Values(await api.Post("PatientOperation/PatientArray", new { orgCode = "EN1", excludeNoPatient = true, patientStatus = 1 }), "patientCode"));
        // EOP1 ended today, which is under 1 day. EP2's operation has no end date and does not
        // match.
        Assert.Equal(["EP1"], ApiFixture.Values(await api.Post("PatientInfo/Array", new { orgCode = "EN1", operationEndDaysLess = 1 }), "patientCode"));

        // The returned JSON object is edited in place, isRepeal is set to true, and the whole
        // object is posted back as the Edit body.
        var edit = (await api.Post("PatientOperation/Array", new { patientCode = "EP2" }))![0]!.AsObject();
        edit["isRepeal"] = true;
        Assert.True((bool)(await api.Post("PatientOperation/Edit", edit))!);
        // An unknown operationId makes Edit return false rather than refusing the request.
        Assert.False((bool)(await api.Post("PatientOperation/Edit", new { operationId = Guid.NewGuid() }))!);
        Assert.Equal(["EOP3"], ApiFixture.Values(await api.Post("PatientOperation/Array", new { orgCode = "EN1", isRepeal = true }), "hisOperationId"));
    }

    [Fact]
    public async Task PlannedDischargesRisksAndSummariesAreImportedAndFiltered()
    {
        await Import();
        await api.Post("PatientPlanOutDate/Import", new object[]
        {
            new { planOutId = "EPL1", orgCode = "EN1", patientCode = "EP1", bedCode = "EB1", planOutDate = $"{Today}T15:00:00" },
            new { planOutId = "EPL2", orgCode = "EN1", patientCode = "EP2", planOutDate = "2026-01-30T15:00:00", isDel = true },
        });
        // The exchangeDate filters here bound planOutDate. EPL1, planned today at 15:00, falls
        // inside, and the deleted EPL2 is left out by default.
        Assert.Equal(["EPL1"], ApiFixture.Values(await api.Post("PatientPlanOutDate/Array", new { orgCode = "EN1", exchangeDateGreaterEqualToday = true, exchangeDateLessTomorrow = true }), "planOutId"));
        // A lower bound of 16:00 is later than EPL1's 15:00, so nothing matches.
        Assert.Empty((await api.Post("PatientPlanOutDate/Array", new { orgCode = "EN1", exchangeDateGreaterEqualToday = true, exchangeDateGreaterEqualTodayAddHour = 16 }))!.AsArray());
        // isDel true returns only the deleted plan.
        Assert.Equal(["EPL2"], ApiFixture.Values(await api.Post("PatientPlanOutDate/Array", new { orgCode = "EN1", isDel = true }), "planOutId"));

        // An empty riskScore is refused with the score-required message.
        Assert.Equal(["评估分数不能为空"], await api.Refused("PatientRisk/Import", new[] { new { hisRiskId = "ER9", orgCode = "EN1", patientCode = "EP1", patientName = "郑", bedCode = "EB1", riskScore = "", riskLevel = "高" } }));
        await api.Post("PatientRisk/Import", new object[]
        {
            new { hisRiskId = "ER1", orgCode = "EN1", patientCode = "EP1", patientName = "郑", bedCode = "EB1", riskScore = "12", riskLevel = "高", riskDate = $"{Today}T08:00:00", riskType = 1 },
            new { hisRiskId = "ER2", orgCode = "EN1", patientCode = "EP1", patientName = "郑", bedCode = "EB1", riskScore = "15", riskLevel = "高", riskDate = $"{Today}T09:00:00", riskType = 2 },
            new { hisRiskId = "ER3", orgCode = "EN1", patientCode = "EP2", patientName = "冯", bedCode = "EBX", riskScore = "3", riskLevel = "低", riskDate = $"{Today}T09:00:00", riskType = 2 },
        });
        // distinctBedNo keeps one risk per bed. ER1 and ER2 share bed E01, and only ER2 (09:00)
        // remains. ER3 is dropped by the patient status filter.
        Assert.Equal(["ER2:E01"], (await api.Post("PatientRisk/Array", new { orgCode = "EN1", distinctBedNo = true, bedInfoLoad = true, excludeNoPatient = true, patientStatuss = new[] { 1 } }))!.AsArray().Select(r => $"{r!["hisRiskId"]}:{r["bedNo"]}"));
        // Risk type 2 from today at 09:00 keeps ER2 and ER3, but not ER1, which is type 1 at
        // 08:00.
        Assert.Equal(["ER2", "ER3"], ApiFixture.Values(await api.Post("PatientRisk/Array", new { orgCode = "EN1", riskTypes = new[] { 2 }, riskDateGreaterEqualToday = true, riskDateGreaterEqualTodayAddHour = 9 }), "hisRiskId").Order());
        // ER3's bed code EBX is not among the imported beds, and its patient has no bed, so
        // excludeNoBed removes it.
        Assert.Equal(["ER1", "ER2"], ApiFixture.Values(await api.Post("PatientRisk/Array", new { orgCode = "EN1", excludeNoBed = true }), "hisRiskId").Order());

        await api.Post("PatientSummary/Import", new object[]
        {
            new { hisSummaryId = "ES1", orgCode = "EN1", patientCode = "EP1", patientName = "郑", bedCode = "EB1", summaryDate = $"{Today}T08:00:00", summaryType = 2 },
            new { hisSummaryId = "ES2", orgCode = "EN1", patientCode = "EP2", patientName = "冯", bedCode = "EB2", summaryDate = "2026-01-01T08:00:00", summaryType = 1 },
        });
        // Summary type 2 before tomorrow keeps ES1, and bedInfoLoad resolves its bed to E01.
        Assert.Equal(["ES1:E01"], (await api.Post("PatientSummary/Array", new { orgCode = "EN1", summaryTypes = new[] { 2 }, bedInfoLoad = true, summaryDateLessTomorrow = true }))!.AsArray().Select(r => $"{r!["hisSummaryId"]}:{r["bedNo"]}"));
        // excludeNoPatient with status 2 keeps only EP2's summary ES2.
        Assert.Equal(["ES2"], ApiFixture.Values(await api.Post("PatientSummary/Array", new { orgCode = "EN1", excludeNoPatient = true, patientStatus = 2 }), "hisSummaryId"));
    }
}
