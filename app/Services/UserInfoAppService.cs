/*
 * Manages user accounts: imports of users and of their organization and duty links, filtered and
 * sorted lists, create, edit, delete, enable or disable, login, and password changes. Passwords
 * are stored as hashes from ASP.NET Core Identity's PasswordHasher, and the initial password comes
 * from the Password:Initial setting. Result builds the single-user DTO with its organization
 * codes, which come from UserOrgUnions. SetOrgCodes replaces those links wholesale. Methods that
 * change one existing user load it with GetAsync, so an unknown code raises a ValidationException
 * before anything changes, and each such method saves once at its end.
 */
using Microsoft.AspNetCore.Identity;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>用户基本信息应用服务：账号、科室与职务关系、登录和密码</summary>
public class UserInfoAppService(DataCenterDbContext db, IConfiguration configuration) : IUserInfoAppService
{
    /// <summary>
    /// Hashes carry a random salt, so the same password hashes differently each time. Passwords
    /// must therefore be checked with VerifyHashedPassword, never compared as strings.
    /// </summary>
    static readonly PasswordHasher<UserInfo> Hasher = new();

    /// <summary>
    /// Read from configuration on each access rather than cached.
    /// </summary>
    string InitialPassword => configuration["Password:Initial"]!;

    /// <summary>
    /// The fill runs after the DTO is mapped, so a login name or password already present is kept.
    /// Only users without one get their code as login name and a hash of the initial password.
    /// </summary>
    public Task<int> ImportAsync(UserInfoImportDto[] importDtos) =>
        db.ImportAsync<UserInfo, UserInfoImportDto>(importDtos, dto => user => user.UserCode == dto.UserCode, (dto, user) =>
        {
            user.LoginName ??= user.UserCode;
            user.Password ??= Hasher.HashPassword(user, InitialPassword);
        });

    /// <summary>
    /// Links are upserted on the pair of user code and organization code, so re-importing a pair
    /// updates it instead of adding a second row.
    /// </summary>
    public Task<int> OrgUnionImportAsync(UserOrgUnionImportDto[] importDtos) =>
        db.ImportAsync<UserOrgUnion, UserOrgUnionImportDto>(importDtos, dto => union => union.UserCode == dto.UserCode && union.OrgCode == dto.OrgCode);

    public Task<int> DutyUnionImportAsync(UserDutyUnionImportDto[] importDtos) =>
        db.ImportAsync<UserDutyUnion, UserDutyUnionImportDto>(importDtos, dto => union => union.UserCode == dto.UserCode && union.DutyCode == dto.DutyCode);

    public async Task<UserInfoDto[]> ArrayAsync(UserInfoQueryDto queryDto)
    {
        var users = db.UserInfos.Filter(queryDto);
        if (queryDto.Keyword != null)
        {
            // The keyword matches a substring of any of four columns.
            users = users.Where(u => u.UserCode.Contains(queryDto.Keyword) || u.UserName!.Contains(queryDto.Keyword)
                || u.LoginName!.Contains(queryDto.Keyword) || u.SeachCode!.Contains(queryDto.Keyword));
        }
        if (queryDto.OrgCode != null)
        {
            users = users.Where(u => u.AdminOrgCode == queryDto.OrgCode);
        }
        if (queryDto.OrgCodes != null)
        {
            users = users.Where(u => queryDto.OrgCodes.Contains(u.AdminOrgCode));
        }
        if (queryDto.UnionOrgCode != null)
        {
            // UnionOrgCode matches the user's link rows, whereas OrgCode above matches only the
            // user's own AdminOrgCode.
            users = users.Where(u => db.UserOrgUnions.Any(o => o.UserCode == u.UserCode && o.OrgCode == queryDto.UnionOrgCode));
        }
        if (queryDto.UnionOrgCodes != null)
        {
            users = users.Where(u => db.UserOrgUnions.Any(o => o.UserCode == u.UserCode && queryDto.UnionOrgCodes.Contains(o.OrgCode)));
        }
        if (queryDto.ExcludeNurseDept)
        {
            // Drops users whose AdminOrgCode names an organization of type 护理单元. A user whose code
            // matches no organization is kept.
            users = users.Where(u => !db.Organizations.Any(o => o.OrgCode == u.AdminOrgCode && o.OrgType == OrganizationType.护理单元));
        }
        // With no Sort the default order applies. AdminOrgName sorts by the name of the
        // organization found through a subquery on the code. Any other field falls back to
        // UserCode.
        var ordered = queryDto.Sort?.Field switch
        {
            null => users.OrderByDefault(db),
            UserInfoQuerySortField.UserName => Order(users, u => u.UserName, queryDto.Sort.Desc),
            UserInfoQuerySortField.AdminOrgCode => Order(users, u => u.AdminOrgCode, queryDto.Sort.Desc),
            UserInfoQuerySortField.AdminOrgName => Order(users, u => db.Organizations.Where(o => o.OrgCode == u.AdminOrgCode).Select(o => o.OrgName).FirstOrDefault(), queryDto.Sort.Desc),
            _ => Order(users, u => u.UserCode, queryDto.Sort.Desc),
        };
        // The closing ThenBy on UserCode gives users with equal sort keys a fixed order.
        var results = (await ordered.ThenBy(u => u.UserCode).ToArrayAsync()).Adapt<UserInfoDto[]>();
        // Organizations and links are queried only when their Load flag is set. Otherwise the
        // empty dictionaries make every lookup below give null.
        var organizations = queryDto.OrganizationLoad ? await db.OrganizationsAsync(results.Select(u => u.AdminOrgCode)) : [];
        var unions = queryDto.OrgCodesLoad ? await OrgCodes(results.Select(u => u.UserCode).ToArray()) : [];
        foreach (var result in results)
        {
            // A null AdminOrgCode is looked up as "" because a dictionary key can't be null. When
            // nothing matches, Organization stays null despite the null-forgiving operator.
            result.Organization = organizations.GetValueOrDefault(result.AdminOrgCode ?? "")!;
            // OrgCodes is null here when links weren't loaded or the user has none, unlike in
            // Result, which gives an empty array.
            result.OrgCodes = unions.GetValueOrDefault(result.UserCode)!;
        }
        return results;
    }

    static IOrderedQueryable<UserInfo> Order(IQueryable<UserInfo> users, System.Linq.Expressions.Expression<Func<UserInfo, string?>> field, bool desc) =>
        desc ? users.OrderByDescending(field) : users.OrderBy(field);

    /// <summary>
    /// Loads the links of all given users in one query. They are sorted by OrgCode before grouping,
    /// so each array is in code order. Users with no link are absent from the dictionary.
    /// </summary>
    async Task<Dictionary<string, string[]>> OrgCodes(string[] userCodes) =>
        (await db.UserOrgUnions.Where(o => userCodes.Contains(o.UserCode)).OrderBy(o => o.OrgCode).ToArrayAsync())
            .GroupBy(o => o.UserCode).ToDictionary(g => g.Key, g => g.Select(o => o.OrgCode).ToArray());

    async Task<UserInfoDto> Result(UserInfo user)
    {
        var result = user.Adapt<UserInfoDto>();
        result.OrgCodes = (await OrgCodes([user.UserCode])).GetValueOrDefault(user.UserCode) ?? [];
        return result;
    }

    /// <summary>
    /// The login name is always the user code. The password is the hashed initial password, and
    /// InfoSource is 4, web back-office creation.
    /// </summary>
    public async Task<UserInfoDto> CreateAsync(UserInfoCreateDto createDto)
    {
        if (await db.UserInfos.AnyAsync(u => u.UserCode == createDto.UserCode))
        {
            throw new ValidationException("用户编码已存在");
        }
        var user = createDto.Adapt<UserInfo>();
        user.InfoSource = (int)DataSource.web端后台创建;
        user.LoginName = user.UserCode;
        user.Password = Hasher.HashPassword(user, InitialPassword);
        QueryableExtensions.Stamp(user, "CreateDate", "EditDate");
        db.Add(user);
        await db.SaveChangesAsync();
        return await Result(user);
    }

    public async Task<UserInfoDto> EditAsync(string code, UserInfoEditDto editDto)
    {
        var user = await db.GetAsync<UserInfo>(code, "用户不存在");
        user.ApplyEdit(editDto);
        // Assigned directly after ApplyEdit, so the DTO's value, null included, always replaces
        // the stored date.
        user.OutHospatilDate = editDto.OutHospatilDate;
        // A null OrgCodes leaves the links as they are, while an empty array removes them all.
        if (editDto.OrgCodes != null)
        {
            SetOrgCodes(code, editDto.OrgCodes);
        }
        await db.SaveChangesAsync();
        return await Result(user);
    }

    public async Task EditUserOrgs(string UserCode, UserInfoEditDto editDto)
    {
        // The loaded user is discarded; the call only checks that the user exists. Here a null
        // OrgCodes clears every link.
        await db.GetAsync<UserInfo>(UserCode, "用户不存在");
        SetOrgCodes(UserCode, editDto.OrgCodes ?? []);
        await db.SaveChangesAsync();
    }

    /// <summary>
    /// Queues removal of the stored links and adds one link per distinct code. Both take effect at
    /// the caller's SaveChangesAsync.
    /// </summary>
    void SetOrgCodes(string userCode, string[] orgCodes)
    {
        db.RemoveRange(db.UserOrgUnions.Where(o => o.UserCode == userCode));
        db.AddRange(orgCodes.Distinct().Select(c => new UserOrgUnion { UserCode = userCode, OrgCode = c }));
    }

    public async Task<UserInfoDto> DeleteAsync(string code)
    {
        var user = await db.GetAsync<UserInfo>(code, "用户不存在");
        // Built before removal, so the returned DTO still carries the user's organization codes.
        var result = await Result(user);
        db.Remove(user);
        db.RemoveRange(db.UserOrgUnions.Where(o => o.UserCode == code));
        await db.SaveChangesAsync();
        return result;
    }

    public async Task EnableEditAsync(string code, bool enable)
    {
        var user = await db.GetAsync<UserInfo>(code, "用户不存在");
        // Disabling is a soft flag, and a disabled user can no longer log in.
        user.IsDel = !enable;
        QueryableExtensions.Stamp(user, "EditDate");
        await db.SaveChangesAsync();
    }

    public async Task<UserInfoDto> LoginAsync(UserLoginDto loginDto)
    {
        // An unknown name and a wrong password give the same message below.
        var user = await db.UserInfos.FirstOrDefaultAsync(u => u.LoginName == loginDto.LoginName && !u.IsDel);
        if (user == null || !Matches(user, loginDto.Password))
        {
            throw new ValidationException("用户名或密码错误");
        }
        // Each successful login leaves a LoginRecord, which ResetHistoryPasswordAsync reads.
        db.Add(new LoginRecord { UserCode = user.UserCode, AddTime = DateTime.Now });
        await db.SaveChangesAsync();
        return await Result(user);
    }

    /// <summary>
    /// Only Failed rejects, so SuccessRehashNeeded still counts as a match. A user with no stored
    /// hash never matches.
    /// </summary>
    static bool Matches(UserInfo user, string password) =>
        user.Password != null && Hasher.VerifyHashedPassword(user, user.Password, password) != PasswordVerificationResult.Failed;

    public async Task PasswordEditAsync(string code, UserInfoPasswordEditDto editDto)
    {
        var user = await db.GetAsync<UserInfo>(code, "用户不存在");
        if (!Matches(user, editDto.OldPassword))
        {
            throw new ValidationException("原密码错误");
        }
        user.Password = Hasher.HashPassword(user, editDto.NewPassword);
        await db.SaveChangesAsync();
    }

    public async Task PasswordResetAsync(string code)
    {
        var user = await db.GetAsync<UserInfo>(code, "用户不存在");
        user.Password = Hasher.HashPassword(user, InitialPassword);
        await db.SaveChangesAsync();
    }

    /// <summary>
    /// Users who logged in within the last 90 days and still have the initial password get the
    /// Password:Unified password instead. For example, a login 30 days ago qualifies and one 120
    /// days ago does not. Verification runs in memory, user by user.
    /// </summary>
    public async Task ResetHistoryPasswordAsync()
    {
        var since = DateTime.Now.AddDays(-90);
        var users = await db.UserInfos.Where(u => db.LoginRecords.Any(r => r.UserCode == u.UserCode && r.AddTime >= since)).ToArrayAsync();
        foreach (var user in users.Where(u => Matches(u, InitialPassword)))
        {
            user.Password = Hasher.HashPassword(user, configuration["Password:Unified"]!);
        }
        await db.SaveChangesAsync();
    }
}
