/*
 * Tests the cost endpoints against one ward, FN, two patients, FP1 and FP2, and four charges, all
 * posted by Import. Each test calls Import before its own checks. FP1 has charges of 10.25 and
 * 50.5 on the first day and 30.1 on the second; FP2 has 7 on the second. The tests cover category
 * import with patient loading, charge filtering by day and category, and per-day totals.
 */
namespace Rendanix.DataCenter.Tests;

[Collection("api")]
public class CostTests(ApiFixture api)
{
    /// <summary>
    /// Every test calls Import, so the same codes are posted again within one run. The totals only
    /// hold if a re-import does not duplicate rows: FP1's first day would total 121.5 instead of
    /// 60.75.
    /// </summary>
    async Task Import()
    {
        await api.Post("Organization/Import", new[] { new { orgCode = "FN", orgName = "庚病区", orgType = 3 } });
        await api.Post("PatientInfo/Import", new[] { new { patientCode = "FP1", patientName = "陈", orgCode = "FN" }, new { patientCode = "FP2", patientName = "褚", orgCode = "FN" } });
        await api.Post("HospitalCost/Import", new object[]
        {
            new { hisCostId = "FH1", orgCode = "FN", patientCode = "FP1", name = "青霉素", tollDate = "2026-12-01T09:00:00", costAmount = 10.25m, categoryId = "FC1" },
            new { hisCostId = "FH2", orgCode = "FN", patientCode = "FP1", name = "床位费", tollDate = "2026-12-01T23:00:00", costAmount = 50.5m, categoryId = "FC2" },
            new { hisCostId = "FH3", orgCode = "FN", patientCode = "FP1", name = "护理费", tollDate = "2026-12-02T08:00:00", costAmount = 30.1m, categoryId = "FC2" },
            new { hisCostId = "FH4", orgCode = "FN", patientCode = "FP2", name = "化验费", tollDate = "2026-12-02T08:00:00", costAmount = 7m, categoryId = "FC2" },
        });
    }

    [Fact]
    public async Task CostCategoriesAreImportedAndLoadTheirPatient()
    {
        await Import();
        // A category with an empty patientCode is refused with the patient-code-required message,
        // so categories must belong to a patient.
        Assert.Equal(["患者编码不能为空"], await api.Refused("CostCategory/Import", new[] { new { hisCategoryId = "FC9", patientCode = "", costAmount = 1 } }));
        await api.Post("CostCategory/Import", new object[]
        {
            new { hisCategoryId = "FC1", patientCode = "FP1", categoryName = "药费", costAmount = 10.25m },
            new { hisCategoryId = "FC2", patientCode = "FP2", categoryName = "检查费", costAmount = 7m },
        });
        // Single() asserts that exactly one category belongs to FP1. patientInfoLoad attaches that
        // patient's record under "patientInfo".
        var category = (await api.Post("CostCategory/Array", new { patientCodes = new[] { "FP1" }, patientInfoLoad = true }))!.AsArray().Single()!;
        Assert.Equal(["药费", "陈"], new[] { category["categoryName"], category["patientInfo"]!["patientName"] }.Select(n => n!.ToString()));
        // Without patientInfoLoad the patientInfo property comes back null.
        Assert.Null((await api.Post("CostCategory/Array", new { patientCode = "FP2" }))![0]!["patientInfo"]);
    }

    [Fact]
    public async Task CostsAreFilteredByDayAndLoadTheirPatientAndOrganization()
    {
        await Import();
        // The tollDate given carries a noon time, yet it matches the 09:00 and 23:00 charges of
        // that day. The filter therefore compares calendar days, not exact instants.
        var costs = await api.Post("HospitalCost/Array", new { patientCode = "FP1", tollDate = "2026-12-01T12:00:00", organizationLoad = true, patientInfoLoad = true });
        // Order() sorts the formatted strings because the test does not rely on the response
        // order. The organization and patientInfo loads each resolve a name: the ward's and the
        // patient's.
        Assert.Equal(["FH1:庚病区:陈", "FH2:庚病区:陈"], costs!.AsArray().Select(c => $"{c!["hisCostId"]}:{c["organization"]!["orgName"]}:{c["patientInfo"]!["patientName"]}").Order());
        // The category filter FC2 together with the second-day lower bound keeps FH3 and FH4,
        // which belong to different patients. FH2 is also FC2 but falls on the first day.
        Assert.Equal(["FH3", "FH4"], ApiFixture.Values(await api.Post("HospitalCost/Array", new { orgCodes = new[] { "FN" }, categoryId = "FC2", tollDateGreaterEqual = "2026-12-02T00:00:00" }), "hisCostId").Order());
    }

    [Fact]
    public async Task TwoDaysOfChargesAreTotalledPerDay()
    {
        await Import();
        var totals = await api.Post("HospitalCost/TotalCost", new { patientCode = "FP1" });
        // The totals are grouped per day, each keyed by that day at midnight. For the first day,
        // 10.25 + 50.5 = 60.75; the second day holds only 30.1.
        Assert.Equal(["2026-12-01T00:00:00:60.75", "2026-12-02T00:00:00:30.1"], totals!.AsArray().Select(t => $"{t!["tollDate"]}:{t["costAmount"]}"));
        // Adding tollDate narrows the totals to that one day.
        Assert.Equal(["30.1"], ApiFixture.Values(await api.Post("HospitalCost/TotalCost", new { patientCode = "FP1", tollDate = "2026-12-02T00:00:00" }), "costAmount"));
        // TotalCost without patientCode is refused with the required-field message, so totals are
        // always per patient.
        Assert.Equal(["The PatientCode field is required."], await api.Refused("HospitalCost/TotalCost", new { tollDate = "2026-12-02T00:00:00" }));
    }
}
