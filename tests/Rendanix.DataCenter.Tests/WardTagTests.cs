/*
 * Drives the ward and tag endpoints through the shared api fixture. Wards group beds within an
 * organization. They are created and edited with their bed lists, bulk imported with bed links,
 * and listed with or without those beds. Tags are created, edited with {value}-wrapped fields,
 * bulk initialized and filtered. Duplicate, empty and unknown-key requests are checked against
 * their refusal messages.
 */
namespace Rendanix.DataCenter.Tests;

[Collection("api")]
public class WardTagTests(ApiFixture api)
{
    /// <summary>
    /// Reads bedCodes as strings. It throws when the field is null, so it is only used on responses
    /// loaded with beds.
    /// </summary>
    static string[] BedCodes(JsonNode? ward) => ward!["bedCodes"]!.AsArray().Select(c => (string)c!).ToArray();

    [Fact]
    public async Task WardsAreCreatedEditedAndListedWithTheirBeds()
    {
        await api.Post("BedInfo/Import", new[] { new { bedCode = "WB1", orgCode = "WN" }, new { bedCode = "WB2", orgCode = "WN" } });
        // A ward made through Create reports source 4. Imported wards report 1, as the listing
        // below shows.
        var created = await api.Post("Ward/Create", new { name = "东区", orgCode = "WN", order = 2, bedCodes = new[] { "WB1", "WB2" } });
        Assert.Equal(["WB1", "WB2"], BedCodes(created));
        Assert.Equal(4, (int)created!["source"]!);
        // An empty bedCodes array is refused.
        Assert.Equal(["至少选择一个床位"], await api.Refused("Ward/Create", new { name = "空区", orgCode = "WN", bedCodes = Array.Empty<string>() }));

        // The key is the id that Create returned. The edit replaces the bed list with WB2 alone
        // and sets updateTime.
        var edited = await api.Post($"Ward/Edit?key={created["id"]}", new { name = "东一区", order = 2, bedCodes = new[] { "WB2" } });
        Assert.Equal(["东一区", "WB2"], [(string)edited!["name"]!, .. BedCodes(edited)]);
        Assert.NotNull(edited["updateTime"]);
        Assert.Equal(["病区不存在"], await api.Refused("Ward/Edit?key=NONE", new { name = "x", bedCodes = new[] { "WB1" } }));

        // The returned count covers both rows, even though WH2 belongs to another org.
        Assert.Equal(2, (int)(await api.Post("Ward/Import", new[] { new { id = "WH1", name = "西区", orgCode = "WN", order = 1 }, new { id = "WH2", name = "南区", orgCode = "WM", order = 1 } }))!);
        // This links WB1, which the edit dropped, to the imported ward WH1.
        Assert.Equal(1, (int)(await api.Post("Ward/BedUnionImport", new[] { new { id = "WU1", wardId = "WH1", bedCode = "WB1" } }))!);

        var wards = await api.Post("Ward/Array", new { orgCode = "WN", wardBedLoad = true });
        // Only WN wards are listed. WH1 comes first, which fits its order of 1 against 2.
        Assert.Equal(["西区:1:WB1", "东一区:4:WB2"], wards!.AsArray().Select(w => $"{w!["name"]}:{w["source"]}:{string.Join(",", BedCodes(w))}"));
        // Without wardBedLoad, bedCodes stays null.
        Assert.Null((await api.Post("Ward/Array", new { name = "西区" }))![0]!["bedCodes"]);
    }

    [Fact]
    public async Task TagsAreCreatedEditedInitializedAndFiltered()
    {
        var created = await api.Post("Tag/Create", new { id = "TG1", type = 1, keyword = "青霉素", enable = true });
        // addTime is set by the service, since the request does not send it.
        Assert.NotEqual(DateTime.MinValue, (DateTime)created!["addTime"]!);
        Assert.Equal(["标签已存在"], await api.Refused("Tag/Create", new { id = "TG1", type = 1, keyword = "青霉素" }));

        var edited = await api.Post("Tag/Edit?key=TG1", new { enable = new { value = false }, remark = new { value = "停用" } });
        Assert.Equal(["青霉素", "停用", "false"], new[] { "keyword", "remark", "enable" }.Select(f => edited![f]!.ToString()));
        Assert.Equal(["标签不存在"], await api.Refused("Tag/Edit?key=NONE", new { enable = new { value = true } }));

        // Init leaves the existing TG1 unchanged, so its keyword stays the one it was created
        // with, and it adds TG2.
        await api.Post("Tag/Init", new[] { new { id = "TG1", type = 1, keyword = "改过", enable = true }, new { id = "TG2", type = 1, keyword = "头孢", enable = true } });
        // Where keeps only ids starting with TG, so any other type-1 tags do not affect the check.
        Assert.Equal(["TG1:青霉素", "TG2:头孢"], (await api.Post("Tag/Array", new { type = 1 }))!.AsArray().Select(t => $"{t!["id"]}:{t["keyword"]}").Where(t => t.StartsWith("TG")));
        // TG1 is now disabled, so only TG2 matches both enable and keyword.
        Assert.Equal(["TG2"], ApiFixture.Values(await api.Post("Tag/Array", new { enable = true, keyword = "头孢" }), "id"));
    }
}
