/*
 * Exercises the clinical-record endpoints through the shared api fixture. Each block posts rows to
 * an Import endpoint, checks that one malformed request is refused with an exact validation
 * message, then queries the matching Array endpoint and compares the returned codes in order. The
 * records covered are nursing cases and their items, lab tests and their items, exams, exam
 * reports, progress notes, vital signs, surgery stages and operation plates. All codes here start
 * with C, so code and orgCode filters only meet this class's rows.
 */
namespace Rendanix.DataCenter.Tests;

/// <summary>
/// The class sits in the "api" xUnit collection, so it shares one ApiFixture instance with the
/// other test classes and runs one after them rather than in parallel.
/// </summary>
[Collection("api")]
public class ClinicalRecordTests(ApiFixture api)
{
    [Fact]
    public async Task CasesCarryTheirItems()
    {
        // CC2 is marked deleted and has no recordDate, so the later case query is expected to
        // leave it out and return CC1 alone.
        await api.Post("PatientCase/Import", new object[]
        {
            new { id = "CC1", orgCode = "CN", patientCode = "CP1", name = "护理记录单", recordDate = "2026-12-01T08:00:00", order = 1 },
            new { id = "CC2", orgCode = "CN", patientCode = "CP2", name = "护理记录单", order = 2, isDel = true },
        });
        // A PatientCaseItem query without patientCaseId is refused with the required-field
        // message, so this endpoint cannot list items across all cases.
        Assert.Equal(["The PatientCaseId field is required."], await api.Refused("PatientCaseItem/Array", new { code = "T" }));
        // Both items point at CC1 through patientCaseId. That link is what lets them appear under
        // CC1's items when the cases are listed.
        await api.Post("PatientCaseItem/Import", new object[]
        {
            new { id = "CI1", patientCaseId = "CC1", code = "T", name = "体温", content = "36.5", order = 1 },
            new { id = "CI2", patientCaseId = "CC1", code = "P", name = "脉搏", content = "80", order = 2 },
        });
        var cases = await api.Post("PatientCase/Array", new { orgCode = "CN", recordDateGreaterEqual = "2026-12-01T00:00:00" });
        // Each case is flattened to "id:item ids". The single expected string shows that only CC1
        // matched and that it carries CI1 and CI2, in that order, under "items".
        Assert.Equal(["CC1:CI1,CI2"], cases!.AsArray().Select(c => $"{c!["id"]}:{string.Join(",", ApiFixture.Values(c["items"], "id"))}"));
        // The name filter on items matches only the pulse item CI2 inside case CC1.
        Assert.Equal(["CI2"], ApiFixture.Values(await api.Post("PatientCaseItem/Array", new { patientCaseId = "CC1", name = "脉搏" }), "id"));
    }

    [Fact]
    public async Task LabTestsAndTheirItemsAreImportedAndLoaded()
    {
        // CK1 belongs to org CN and CK2 to org CM. The later orgCodes filter of CN and CX
        // therefore keeps only CK1.
        await api.Post("PatientCheckout/Import", new object[]
        {
            new { checkoutCode = "CK1", orgCode = "CN", patientCode = "CP1", reportDate = "2026-12-01T08:00:00" },
            new { checkoutCode = "CK2", orgCode = "CM", patientCode = "CP2", reportDate = "2026-12-02T08:00:00" },
        });
        // An empty itemCode is treated as missing and refused with the required-field message.
        // Nothing from this batch is expected to be stored, since the later item list holds only
        // the two good rows.
        Assert.Equal(["The ItemCode field is required."], await api.Refused("PatientCheckoutItem/ItemImport", new[] { new { checkoutCode = "CK1", orgCode = "CN", patientCode = "CP1", itemCode = "" } }));
        // Items are tied to their lab test by checkoutCode together with orgCode and patientCode,
        // not by a generated id.
        await api.Post("PatientCheckoutItem/ItemImport", new[]
        {
            new { checkoutCode = "CK1", orgCode = "CN", patientCode = "CP1", itemCode = "CWBC", checkoutValue = "5.1" },
            new { checkoutCode = "CK1", orgCode = "CN", patientCode = "CP1", itemCode = "CRBC", checkoutValue = "4.2" },
        });
        var checkouts = await api.Post("PatientCheckout/Array", new { orgCodes = new[] { "CN", "CX" }, isLoadItem = true });
        // CWBC was imported before CRBC, but the expected list is "CRBC,CWBC". The loaded items
        // therefore come back sorted by item code, not in import order.
        Assert.Equal(["CK1:CRBC,CWBC"], checkouts!.AsArray().Select(c => $"{c!["checkoutCode"]}:{string.Join(",", ApiFixture.Values(c["items"], "itemCode"))}"));
        // Without isLoadItem the items property is null rather than an empty array. The
        // reportDateLess bound excludes any report dated on or after midnight of that day, and
        // CK2's report falls before it.
        Assert.Null((await api.Post("PatientCheckout/Array", new { checkoutCode = "CK2", reportDateLess = "2026-12-03T00:00:00" }))![0]!["items"]);
        // ItemByCode takes a bare array of item codes as its body, not a filter object.
        Assert.Equal(["4.2"], ApiFixture.Values(await api.Post("PatientCheckoutItem/ItemByCode", new[] { "CRBC" }), "checkoutValue"));
        Assert.Equal(["CWBC"], ApiFixture.Values(await api.Post("PatientCheckoutItem/Array", new { checkoutCodes = new[] { "CK1" }, itemCode = "CWBC" }), "itemCode"));
    }

    [Fact]
    public async Task ExamsReportsAndProgressNotesAreImportedAndFiltered()
    {
        await api.Post("PatientExamine/Import", new[]
        {
            new { examineCode = "CX1", orgCode = "CN", patientCode = "CP1", reportDate = "2026-12-02T08:00:00" },
            new { examineCode = "CX2", orgCode = "CN", patientCode = "CP2", reportDate = "2026-12-05T08:00:00" },
        });
        // Begin and end bound the report date. CX1 falls inside the two-day window and CX2, three
        // days later, falls outside.
        Assert.Equal(["CX1"], ApiFixture.Values(await api.Post("PatientExamine/Array", new { orgCode = "CN", reportDateBegin = "2026-12-01T00:00:00", reportDateEnd = "2026-12-03T00:00:00" }), "examineCode"));

        // An empty reportName is refused with the report-name-required message, even though hisId
        // and patient are present.
        Assert.Equal(["检查报告名称不能为空"], await api.Refused("PatientExamineReport/Import", new[] { new { hisId = "CH9", orgCode = "CN", patientCode = "CP1", reportName = "" } }));
        await api.Post("PatientExamineReport/Import", new[] { new { hisId = "CH1", orgCode = "CN", patientCode = "CP1", reportName = "CT" }, new { hisId = "CH2", orgCode = "CN", patientCode = "CP2", reportName = "MR" } });
        // Importing CH2 again with a new name replaces the earlier row. The hisId query then
        // returns a single "MRI", not both names.
        await api.Post("PatientExamineReport/Import", new[] { new { hisId = "CH2", orgCode = "CN", patientCode = "CP2", reportName = "MRI" } });
        Assert.Equal(["MRI"], ApiFixture.Values(await api.Post("PatientExamineReport/Array", new { hisId = "CH2" }), "reportName"));

        await api.Post("PatientMedical/Import", new[] { new { medicalId = "CM1", orgCode = "CN", patientCode = "CP1", medicalFileName = "首次病程" }, new { medicalId = "CM2", orgCode = "CN", patientCode = "CP2", medicalFileName = "日常病程" } });
        // orgCode and patientCode combine as AND, so only CP1's first progress note is returned.
        Assert.Equal(["首次病程"], ApiFixture.Values(await api.Post("PatientMedical/Array", new { orgCode = "CN", patientCode = "CP1" }), "medicalFileName"));
    }

    [Fact]
    public async Task VitalSignsSurgeryStagesAndPlatesAreImportedAndFiltered()
    {
        await api.Post("PatientVitalSigns/Import", new object[]
        {
            new { id = "CV1", orgCode = "CN", patientCode = "CP1", type = 1, recordDate = "2026-12-01T08:00:00", temperature = "36.5" },
            new { id = "CV2", orgCode = "CN", patientCode = "CP1", type = 2, recordDate = "2026-12-02T08:00:00", temperature = "37.2" },
        });
        // The types filter of [1] drops CV2, and recordDateLess keeps CV1, whose time is earlier
        // than the bound.
        Assert.Equal(["36.5"], ApiFixture.Values(await api.Post("PatientVitalSigns/Array", new { patientCode = "CP1", types = new[] { 1 }, recordDateLess = "2026-12-03T00:00:00" }), "temperature"));

        await api.Post("PatientSurgeryStage/Import", new object[]
        {
            new { sureryCode = "CS1", orgCode = "CN", patientCode = "CP1", surgeryName = "阑尾切除", surgeryDate = "2026-12-03T08:00:00" },
            new { sureryCode = "CS2", orgCode = "CN", patientCode = "CP2", surgeryName = "胆囊切除", surgeryDate = "2026-12-02T08:00:00" },
            new { sureryCode = "CS3", orgCode = "CN", patientCode = "CP2", surgeryName = "清创" },
        });
        // surgeryNameLike matches by substring, so CS1 and CS2 share the text and CS3 does not.
        // Ascending sort on field 3 is expected to list CS2 before CS1.
        Assert.Equal(["CS2", "CS1"], ApiFixture.Values(await api.Post("PatientSurgeryStage/Array", new { orgCode = "CN", surgeryNameLike = "切除", sort = new { field = 3 } }), "sureryCode"));
        // Listing the codes explicitly and sorting on field 0 descending gives the same CS2, CS1
        // order.
        Assert.Equal(["CS2", "CS1"], ApiFixture.Values(await api.Post("PatientSurgeryStage/Array", new { orgCode = "CN", sureryCodes = new[] { "CS1", "CS2" }, sort = new { field = 0, desc = true } }), "sureryCode"));
        // sureryCodeNotEqual removes CS2 from CP2's surgeries, which leaves the undated CS3.
        Assert.Equal(["CS3"], ApiFixture.Values(await api.Post("PatientSurgeryStage/Array", new { patientCode = "CP2", sureryCodeNotEqual = "CS2" }), "sureryCode"));

        // An empty operationId is refused with the his-operation-code-required message.
        Assert.Equal(["his手术编码不能为空"], await api.Refused("PatientOperationPlate/Import", new[] { new { operationId = "", orgCode = "CN" } }));
        await api.Post("PatientOperationPlate/Import", new object[]
        {
            new { operationId = "CO1", orgCode = "CN", patientCode = "CP1", beginDate = "2026-12-01T08:00:00", isPushed = true },
            new { operationId = "CO2", orgCode = "CN", patientCode = "CP2", beginDate = "2026-12-03T08:00:00" },
        });
        // The bound keeps CO1, whose beginDate is a day earlier, and drops CO2, which begins after
        // it.
        Assert.Equal(["CO1"], ApiFixture.Values(await api.Post("PatientOperationPlate/Array", new { orgCode = "CN", beginDateDateLess = "2026-12-02T00:00:00" }), "operationId"));
        // CO2 was imported without isPushed, yet it matches isPushed=false, so an omitted flag is
        // stored as false.
        Assert.Equal(["CO2"], ApiFixture.Values(await api.Post("PatientOperationPlate/Array", new { orgCode = "CN", isPushed = false }), "operationId"));
    }
}
