/*
 * Integration tests that call the basic-data import and array endpoints over HTTP through
 * ApiFixture. They check import counts, upserts, soft deletes, list filters, order and refusal
 * messages. All tests in the "api" collection share one fixture and so one database file, which is
 * why each test uses codes of its own.
 */
namespace Rendanix.DataCenter.Tests;

[Collection("api")]
public class BasicDataTests(ApiFixture api)
{
    [Fact]
    public async Task BedsAreImportedUpsertedSoftDeletedAndFiltered()
    {
        // Expects the import to answer 3 for three rows.
        Assert.Equal(3, (int)(await api.Post("BedInfo/Import", new object[]
        {
            new { bedCode = "BD1", orgCode = "BDN", bedNo = "01", bedStatus = 1, sort = 2 },
            new { bedCode = "BD2", orgCode = "BDN", bedNo = "02", bedStatus = 2, sort = 1 },
            new { bedCode = "BD3", orgCode = "BDM", bedNo = "03", bedStatus = 1, sort = 3 },
        }))!);
        // Re-imports BD3 under the same code, now marked deleted, so it should update the row
        // rather than add one.
        await api.Post("BedInfo/Import", new[] { new { bedCode = "BD3", orgCode = "BDN", bedNo = "03", isDel = true } });

        // The plural orgCodes filter is expected to match the singular orgCode. BD2 comes before
        // BD1 because of their sort values 1 and 2, and the deleted BD3 is left out.
        Assert.Equal(["BD2", "BD1"], ApiFixture.Values(await api.Post("BedInfo/Array", new { orgCodes = new[] { "BDN", "BDM" } }), "bedCode"));
        Assert.Equal(["BD1"], ApiFixture.Values(await api.Post("BedInfo/Array", new { orgCode = "BDN", bedStatus = 1 }), "bedCode"));
        // Of the two bed numbers, only 02 remains, because 03 belongs to the deleted BD3.
        Assert.Equal(["BD2"], ApiFixture.Values(await api.Post("BedInfo/Array", new { bedNos = new[] { "02", "03" } }), "bedCode"));
        Assert.Null((await api.Post("BedInfo/Array", new { bedCode = "BD1" }))![0]!["organization"]);
    }

    [Fact]
    public async Task AnImportRowWithAnEmptyRequiredCodeIsRefusedWithItsMessage()
    {
        // A code of only a space counts as empty and is refused with 400 and its message.
        Assert.Equal(["床位编码不能为空"], await api.Refused("BedInfo/Import", new[] { new { bedCode = " ", orgCode = "BDX" } }));
        // Checks that the refused row left nothing stored.
        Assert.Empty((await api.Post("BedInfo/Array", new { orgCode = "BDX" }))!.AsArray());
    }

    [Fact]
    public async Task DutyTypesKeepTheirTextLevelAsANumber()
    {
        // Levels are sent as text.
        await api.Post("DutyType/Import", new[] { new { dutyCode = "DT1", dutyName = "主任医师", level = "1" }, new { dutyCode = "DT2", dutyName = "护士", level = "4" } });

        // The level filter is given as a number and is expected to match the text "4", with the
        // result's level read back as a number.
        var duties = await api.Post("DutyType/Array", new { dutyCodes = new[] { "DT1", "DT2" }, level = 4 });
        Assert.Equal(["DT2"], ApiFixture.Values(duties, "dutyCode"));
        Assert.Equal(4, (int)duties![0]!["level"]!);
        Assert.Equal(["DT1"], ApiFixture.Values(await api.Post("DutyType/Array", new { dutyName = "主任医师" }), "dutyCode"));
    }

    [Fact]
    public async Task FrequenciesAreFoundByNumberAndCode()
    {
        await api.Post("FrequencyInfo/Import", new[] { new { frequencyNo = "FQ1", frequencyCode = "QD", executedCounter = 1 }, new { frequencyNo = "FQ2", frequencyCode = "BID", executedCounter = 2 } });

        // The plural frequencyCodes filter finds both rows, expected in the order FQ1 then FQ2.
        Assert.Equal(["FQ1", "FQ2"], ApiFixture.Values(await api.Post("FrequencyInfo/Array", new { frequencyCodes = new[] { "QD", "BID" } }), "frequencyNo"));
        Assert.Equal(["FQ2"], ApiFixture.Values(await api.Post("FrequencyInfo/Array", new { frequencyNo = "FQ2" }), "frequencyNo"));
    }

    [Fact]
    public async Task FrequencyTimesAreCounted()
    {
        // Expects 2 for two rows even though both share timeCode FT1.
        Assert.Equal(2, (int)(await api.Post("FrequencyTime/Import", new[]
        {
            new { timeCode = "FT1", frequencyNo = "FQ2", timeNode = "08:00,16:00" },
            new { timeCode = "FT1", frequencyNo = "FQ2", timeNode = "09:00,17:00" },
        }))!);
        // A row without frequencyNo is refused with its message.
        Assert.Equal(["频次标识不能为空"], await api.Refused("FrequencyTime/Import", new[] { new { timeCode = "FT2" } }));
    }
}
