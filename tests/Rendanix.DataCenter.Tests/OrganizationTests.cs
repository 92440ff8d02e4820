/*
 * Checks organization import, filtering, editing and links between organizations. Import builds a
 * small tree: OL (type 2) is the parent of ON (type 3) and OT (type 4), and OX (type 4, deleted)
 * sits under ON. ON names OP as first principal and OT names OP as second principal. Each filter
 * assertion is built so that exactly the listed codes survive.
 */
namespace Rendanix.DataCenter.Tests;

[Collection("api")]
public class OrganizationTests(ApiFixture api)
{
    /// <summary>
    /// Every code starts with O, so Organization/Array filters like orgNameLike only meet this
    /// class's rows plus any other organization whose name shares the text.
    /// </summary>
    Task Import() => api.Post("Organization/Import", new object[]
    {
        new { orgCode = "OL", orgName = "外科", orgType = 2 },
        new { orgCode = "ON", orgName = "外科一病区", orgType = 3, parentOrgCode = "OL", firstPrincipalCode = "OP" },
        new { orgCode = "OT", orgName = "外科治疗组", orgType = 4, parentOrgCode = "OL", secondPrincipalCode = "OP" },
        new { orgCode = "OX", orgName = "外科旧组", orgType = 4, parentOrgCode = "ON", isDel = true },
    });

    /// <summary>
    /// Codes pulls the orgCode of each returned organization, in response order.
    /// </summary>
    static string[] Codes(JsonNode? array) => ApiFixture.Values(array, "orgCode");

    [Fact]
    public async Task OrganizationsAreImportedAndFilteredByEveryKindOfFilter()
    {
        await Import();
        // Only OL has type 2. ON and OT are its children, while OX's parent is ON, so it does not
        // match.
        Assert.Equal(["ON", "OT"], Codes(await api.Post("Organization/Array", new { parentOrgType = 2 })));
        // isDelete set to null turns off the deleted filter, so the deleted OX appears.
        // orgTypeNotEqual 2 removes OL.
        Assert.Equal(["ON", "OT", "OX"], Codes(await api.Post("Organization/Array", new { orgNameLike = "外科", orgTypeNotEqual = 2, isDelete = (bool?)null })));
        // isDelete true returns only deleted rows; of ON's children, that is OX.
        Assert.Equal(["OX"], Codes(await api.Post("Organization/Array", new { parentOrgCodes = new[] { "ON" }, isDelete = true })));
        // OP is ON's first principal and OT's second principal, and both match, so principalCode
        // checks either slot.
        Assert.Equal(["ON", "OT"], Codes(await api.Post("Organization/Array", new { principalCode = "OP" })));
        // nullPrincipalCode keeps OL, which has no principal at all, and drops ON, which has one.
        Assert.Equal(["OL"], Codes(await api.Post("Organization/Array", new { orgCodes = new[] { "OL", "ON" }, nullPrincipalCode = true, isDelete = false })));
        // Excluding types 2 and 4 leaves ON, and ON also passes the OP principal filter.
        Assert.Equal(["ON"], Codes(await api.Post("Organization/Array", new { orgTypeNotEquals = new[] { 2, 4 }, orgCodeNotEqual = "OL", principalCodes = new[] { "OP" } })));
        // CodeArray still contains the deleted OX.
        Assert.Contains("OX", (await api.Post("Organization/CodeArray"))!.AsArray().Select(c => (string)c!));
        // The expected values are OL and ON, the parent codes of the type 3 and 4 rows, not the
        // principal code OP.
        Assert.Equal(["OL", "ON"], (await api.Post("Organization/PrincipalCodeArray", new { orgTypes = new[] { 3, 4 }, orgNameLike = "外科" }))!.AsArray().Select(c => (string)c!));
    }

    [Fact]
    public async Task OrganizationsAreCreatedEditedDisabledAndDeleted()
    {
        // Create returns the stored row with infoSource 4, although the request sent none.
        var created = await api.Post("Organization/Create", new { orgCode = "OC", orgName = "新科", orgType = 3, sort = 1, notes = "备注" });
        Assert.Equal(4, (int)created!["infoSource"]!);
        Assert.Equal(["科室编码已存在"], await api.Refused("Organization/Create", new { orgCode = "OC", orgName = "新科", orgType = 3 }));

        // Edit wraps each field as {value}. Notes sent with a null value is cleared, and sort,
        // which is omitted, keeps its earlier value of 1.
        var edited = await api.Post("Organization/Edit?code=OC", new { orgName = new { value = "新科室" }, notes = new { value = (string?)null } });
        Assert.Equal("新科室", (string)edited!["orgName"]!);
        Assert.Null(edited["notes"]);
        Assert.Equal(1, (int)edited["sort"]!);
        Assert.Equal(["科室不存在"], await api.Refused("Organization/Edit?code=NONE", new { orgName = new { value = "x" } }));

        // Disabling OC hides it from isDelete=false queries, and enabling it makes it match again.
        await api.Post("Organization/SetEnable?code=OC&enable=false");
        Assert.Empty((await api.Post("Organization/Array", new { orgCode = "OC", isDelete = false }))!.AsArray());
        await api.Post("Organization/SetEnable?code=OC&enable=true");
        Assert.Single((await api.Post("Organization/Array", new { orgCode = "OC", isDelete = false }))!.AsArray());

        // Delete returns the removed row. Afterwards even a plain orgCode query finds nothing.
        Assert.Equal("OC", (string)(await api.Post("Organization/Delete?code=OC"))!["orgCode"]!);
        Assert.Empty((await api.Post("Organization/Array", new { orgCode = "OC" }))!.AsArray());
    }

    [Fact]
    public async Task LinksAreSavedImportedAndLookedUp()
    {
        await Import();
        await api.Post("Organization/BizRelationSave?code=OL&bizType=1", new[] { "OT", "ON" });
        // The second save replaces OL's whole link set for bizType 1: ON is dropped and OX is
        // added, which leaves OT and OX.
        await api.Post("Organization/BizRelationSave?code=OL&bizType=1", new[] { "OT", "OX" });
        Assert.Equal(["OT", "OX"], Codes(await api.Post("Organization/BizRelationArray?code=OL&bizType=1")));
        // The import returns 2, the count of rows taken. The second row has no bizType.
        Assert.Equal(2, (int)(await api.Post("OrganizationBizRelation/Import", new object[]
        {
            new { orgCode = "ON", bizType = 2, subordinateOrgCode = "OT" },
            new { orgCode = "ON", subordinateOrgCode = "OX" },
        }))!);
        // With no bizType in the query, only the link imported without bizType (OX) is found. OT
        // was imported with bizType 2.
        Assert.Equal(["OX"], Codes(await api.Post("Organization/BizRelationArray?code=ON")));

        // The links saved for OL come back as OT and OX. They are sorted here because their order
        // is not asserted.
        Assert.Equal(["OT", "OX"], (await api.Post("OrganizationBizRelation/LargeAdminCodeArray", new[] { "OL" }))!.AsArray().Select(c => (string)c!).Order());
        // For ON the lookup returns OT, the subordinate of its bizType 2 link.
        Assert.Equal(["OT"], Codes(await api.Post("OrganizationBizRelation/NursingDeptAdminArray", new[] { "ON" })));
        Assert.Equal(["OT"], (await api.Post("OrganizationBizRelation/NurseDepartment?orgCode=ON"))!.AsArray().Select(c => (string)c!));

        // orgType filters on the owning organization. ON is type 3, so its two links match, while
        // OL's (type 2) do not.
        var links = await api.Post("OrganizationBizRelation/Array", new { orgType = 3, subordinateOrgCodes = new[] { "OT", "OX" }, orgLoad = true });
        Assert.Equal(["OT", "OX"], ApiFixture.Values(links, "subordinateOrgCode").Order());
        Assert.Equal("外科一病区", (string)links![0]!["org"]!["orgName"]!);
        // Only orgLoad was asked for, so subordinateOrg stays null.
        Assert.Null(links[0]!["subordinateOrg"]);
        // subordinateOrgLoad fills subordinateOrg. Its bizType 2 link resolves OT's name.
        var obsolete = await api.Post("Organization/RelationArray", new { orgCode = "ON", bizType = 2, subordinateOrgLoad = true });
        Assert.Equal("外科治疗组", (string)obsolete![0]!["subordinateOrg"]!["orgName"]!);

        await api.Post("BedInfo/Import", new[] { new { bedCode = "OB1", orgCode = "ON" } });
        // orgInfoLoad on a bed resolves its orgCode ON to the organization row.
        Assert.Equal("外科一病区", (string)(await api.Post("BedInfo/Array", new { bedCode = "OB1", orgInfoLoad = true }))![0]!["organization"]!["orgName"]!);
    }
}
