/*
 * Drives the user endpoints through the shared api fixture. Each test imports a ward UN, a
 * treatment group UT and three users, then links UA to both organizations through OrgUnionImport.
 * The tests then check keyword and flag filters, sorting, loading related data and
 * per-organization employee counts. They also cover sign-in across password change, disabling,
 * reset and history reset, and create, edit, relink and delete. UC is imported as deleted with
 * work status 2, so it only shows up when the isDel filter is lifted.
 */
namespace Rendanix.DataCenter.Tests;

[Collection("api")]
public class UserInfoTests(ApiFixture api)
{
    /// <summary>
    /// Picks userCode from each element of the array, keeping the response order for the
    /// assertions.
    /// </summary>
    static string[] Codes(JsonNode? array) => ApiFixture.Values(array, "userCode");

    async Task Import()
    {
        await api.Post("Organization/Import", new object[]
        {
            new { orgCode = "UN", orgName = "乙病区", orgType = 3 },
            new { orgCode = "UT", orgName = "丙治疗组", orgType = 4 },
        });
        // UA has a seachCode and a job title. UB has a login name and the nurse-job flag. UC
        // starts deleted and not at work status 1.
        await api.Post("UserInfo/Import", new object[]
        {
            new { userCode = "UA", userName = "张医生", seachCode = "zys", adminOrgCode = "UT", userType = 1, sex = 1, workerStatus = 1, jobTitleNo = "J1" },
            new { userCode = "UB", userName = "李护士", loginName = "lihs", adminOrgCode = "UN", userType = 2, sex = 2, workerStatus = 1, isNurseJob = true },
            new { userCode = "UC", userName = "王护士", adminOrgCode = "UN", userType = 2, sex = 2, workerStatus = 2, isDel = true },
        });
        // UA's admin org is UT, but these rows also link it to UN. The unionOrgCode filter and
        // orgCodes loading rely on these links.
        await api.Post("UserInfo/OrgUnionImport", new[] { new { userCode = "UA", orgCode = "UN", hisUnionId = "H1" }, new { userCode = "UA", orgCode = "UT", hisUnionId = "H2" } });
    }

    [Fact]
    public async Task UsersAreImportedAndFilteredSortedAndLoaded()
    {
        await Import();
        // The import returns the number of rows it stored, 1 for the single duty link.
        Assert.Equal(1, (int)(await api.Post("UserInfo/DutyUnionImport", new[] { new { userCode = "UA", dutyCode = "D1", hisUnionId = "H3" } }))!);
        // The keyword matches UA through its seachCode.
        Assert.Equal(["UA"], Codes(await api.Post("UserInfo/Array", new { keyword = "zys" })));
        // The same keyword field also matches UB's loginName.
        Assert.Equal(["UB"], Codes(await api.Post("UserInfo/Array", new { keyword = "lihs", orgCodes = new[] { "UN" }, isNurseJob = true })));
        // A null isDel lifts the default filter on deleted users, so UC appears beside UB.
        Assert.Equal(["UB", "UC"], Codes(await api.Post("UserInfo/Array", new { userNameLike = "护", isDel = (bool?)null })));
        // UA matches UN only through its union link, since its admin org is UT.
        Assert.Equal(["UA"], Codes(await api.Post("UserInfo/Array", new { unionOrgCode = "UN", jobTitleNos = new[] { "J1" } })));
        // Of the two listed users, excludeNurseDept leaves only UA.
        Assert.Equal(["UA"], Codes(await api.Post("UserInfo/Array", new { userCodes = new[] { "UA", "UB" }, excludeNurseDept = true })));
        Assert.Equal(["UA", "UB"], Codes(await api.Post("UserInfo/Array", new { userCodes = new[] { "UA", "UB" }, sort = new { field = 3, desc = false } })));

        // organization is the admin org UT, and orgCodes holds both union-linked codes.
        var loaded = (await api.Post("UserInfo/Array", new { userCode = "UA", organizationLoad = true, orgCodesLoad = true }))![0]!;
        Assert.Equal("丙治疗组", (string)loaded["organization"]!["orgName"]!);
        Assert.Equal(["UN", "UT"], loaded["orgCodes"]!.AsArray().Select(c => (string)c!));
        // Without orgCodesLoad the field stays null.
        Assert.Null((await api.Post("UserInfo/Array", new { userCode = "UA" }))![0]!["orgCodes"]);

        // The orgs linked to UA are UN and UT, and orgType 3 keeps only the ward UN.
        Assert.Equal(["UN"], ApiFixture.Values(await api.Post("Organization/Array", new { userCode = "UA", orgType = 3 }), "orgCode"));
        // Only work status 1 is counted, so UC does not add to UN and each org reports one
        // employee.
        var counts = (await api.Post("Organization/EmployeeCount", new { orgCodes = new[] { "UN", "UT" }, workerStatuses = new[] { 1 } }))!.AsArray();
        Assert.Equal(["UN:1", "UT:1"], counts.Select(c => $"{c!["code"]}:{c["data"]}"));
        // No user has type 3. Orgs with no matching employee are left out rather than returned
        // with zero.
        Assert.Empty((await api.Post("Organization/EmployeeCount", new { orgCodes = new[] { "UN", "UT" }, userType = 3 }))!.AsArray());
    }

    [Fact]
    public async Task AnImportedUserSignsInChangesHisPasswordAndIsDisabled()
    {
        await Import();
        // An imported user signs in with 123456. The check below makes sure the response carries
        // no password field in any letter case.
        var user = await api.Post("UserInfo/Login", new { loginName = "lihs", password = "123456" });
        Assert.Equal("UB", (string)user!["userCode"]!);
        Assert.DoesNotContain("password", user.ToJsonString(), StringComparison.OrdinalIgnoreCase);

        // abc12 has only 5 characters, below the 6-character minimum.
        Assert.Equal(["密码长度至少6位"], await api.Refused("UserInfo/PasswordEdit?code=UB", new { oldPassword = "123456", newPassword = "abc12" }));
        Assert.Equal(["原密码错误"], await api.Refused("UserInfo/PasswordEdit?code=UB", new { oldPassword = "wrong1", newPassword = "abcdef" }));
        await api.Post("UserInfo/PasswordEdit?code=UB", new { oldPassword = "123456", newPassword = "abcdef" });
        // After the change the old password fails, with the same message that is used for any bad
        // credentials.
        Assert.Equal(["用户名或密码错误"], await api.Refused("UserInfo/Login", new { loginName = "lihs", password = "123456" }));
        await api.Post("UserInfo/Login", new { loginName = "lihs", password = "abcdef" });

        // A disabled user gets that same generic message, even with the right password.
        await api.Post("UserInfo/EnableEdit?code=UB&enable=false");
        Assert.Equal(["用户名或密码错误"], await api.Refused("UserInfo/Login", new { loginName = "lihs", password = "abcdef" }));
        await api.Post("UserInfo/EnableEdit?code=UB&enable=true");

        // PasswordReset puts UB back to 123456. ResetHistoryPassword then makes the fixed password
        // on the next login work for UB.
        await api.Post("UserInfo/PasswordReset?code=UB");
        await api.Post("UserInfo/Login", new { loginName = "lihs", password = "123456" });
        await api.Post("UserInfo/ResetHistoryPassword");
        await api.Post("UserInfo/Login", new { loginName = "lihs", password = "Rdx@2026" });
        // UA has no loginName, yet it signs in with its userCode and still uses 123456 after the
        // history reset.
        await api.Post("UserInfo/Login", new { loginName = "UA", password = "123456" });
    }

    [Fact]
    public async Task UsersAreCreatedEditedLinkedAndDeleted()
    {
        await Import();
        // Create sets loginName to the userCode and infoSource to 4, and the new user can sign in
        // with 123456.
        var created = await api.Post("UserInfo/Create", new { userCode = "UD", userName = "赵医生", adminOrgCode = "UT", userType = 1, sex = 1 });
        Assert.Equal(["UD", "4"], new[] { (string)created!["loginName"]!, created["infoSource"]!.ToString() });
        Assert.Equal(["用户编码已存在"], await api.Refused("UserInfo/Create", new { userCode = "UD", userName = "赵医生", adminOrgCode = "UT", userType = 1, sex = 1 }));
        await api.Post("UserInfo/Login", new { loginName = "UD", password = "123456" });

        // userName is wrapped in {value}, while orgCodes and outHospatilDate are sent as plain
        // values. sex is not sent and stays 1.
        var edited = await api.Post("UserInfo/Edit?code=UD", new { userName = new { value = "赵主任" }, orgCodes = new[] { "UN", "UT" }, outHospatilDate = "2026-01-02T00:00:00" });
        Assert.Equal(["赵主任", "1", "2026-01-02T00:00:00"], new[] { (string)edited!["userName"]!, edited["sex"]!.ToString(), (string)edited["outHospatilDate"]! });
        Assert.Equal(["UN", "UT"], edited["orgCodes"]!.AsArray().Select(c => (string)c!));
        Assert.Equal(["用户不存在"], await api.Refused("UserInfo/Edit?code=NONE", new { userName = new { value = "x" } }));

        // EditUserOrgs replaces UD's links with UN alone, so the UT query below finds nothing. The
        // code is passed as UserCode here.
        await api.Post("UserInfo/EditUserOrgs?UserCode=UD", new { orgCodes = new[] { "UN" } });
        Assert.Equal(["UD"], Codes(await api.Post("UserInfo/Array", new { unionOrgCodes = new[] { "UN" }, userCode = "UD" })));
        Assert.Empty((await api.Post("UserInfo/Array", new { unionOrgCode = "UT", userCode = "UD" }))!.AsArray());

        // Unlike a patient delete, the user cannot be found even with isDel null, and its
        // organization links are gone as well.
        Assert.Equal("UD", (string)(await api.Post("UserInfo/Delete?code=UD"))!["userCode"]!);
        Assert.Empty((await api.Post("UserInfo/Array", new { userCode = "UD", isDel = (bool?)null }))!.AsArray());
        Assert.Empty((await api.Post("Organization/Array", new { userCode = "UD" }))!.AsArray());
    }
}
