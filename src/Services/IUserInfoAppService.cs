using Rendanix.DataCenter.Application.Contracts.Dtos;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services;

/// <summary>
/// 用户基本信息应用服务接口
/// </summary>
public interface IUserInfoAppService : IApplicationQueryCreateService<UserInfoDto, UserInfoQueryDto, UserInfoCreateDto>
{
    /// <summary>
    /// 用户登录
    /// </summary>
    /// <param name="loginDto">用户登录Dto</param>
    /// <returns></returns>
    Task<UserInfoDto> LoginAsync([NotNull] UserLoginDto loginDto);
    /// <summary>
    /// 用户编辑
    /// </summary>
    /// <param name="code">用户编码</param>
    /// <param name="editDto">用户编辑Dto</param>
    /// <returns></returns>
    Task<UserInfoDto> EditAsync([NotNull] string code, [NotNull] UserInfoEditDto editDto);

    /// <summary>
    /// 用户删除
    /// </summary>
    /// <param name="code">用户编码</param>
    /// <returns></returns>
    Task<UserInfoDto> DeleteAsync(string code);

    /// <summary>
    /// 用户密码修改
    /// </summary>
    /// <param name="code">用户编码</param>
    /// <param name="editDto">用户密码修改Dto</param>
    /// <returns></returns>
    Task PasswordEditAsync([NotNull] string code, [NotNull] UserInfoPasswordEditDto editDto);

    /// <summary>
    /// 用户密码初始化
    /// </summary>
    /// <param name="code">用户编码</param>
    /// <returns></returns>
    Task PasswordResetAsync(string code);

    /// <summary>
    /// 用户启用禁用
    /// </summary>
    /// <param name="code">用户编码</param>
    /// <param name="enable">是否启用</param>
    /// <returns></returns>
    Task EnableEditAsync(string code, bool enable);

    /// <summary>
    /// 用户基本信息导入
    /// </summary>
    /// <param name="importDtos">用户基本信息导入Dtos</param>
    /// <returns></returns>
    Task<int> ImportAsync([NotNull] UserInfoImportDto[] importDtos);

    /// <summary>
    /// 用户科室关系导入
    /// </summary>
    /// <param name="importDtos">用户科室关系导入Dtos</param>
    /// <returns></returns>
    Task<int> OrgUnionImportAsync([NotNull] UserOrgUnionImportDto[] importDtos);

    /// <summary>
    /// 用户角色关系导入
    /// </summary>
    /// <param name="importDtos">用户角色关系导入Dtos</param>
    /// <returns></returns>
    Task<int> DutyUnionImportAsync([NotNull] UserDutyUnionImportDto[] importDtos);

    /// <summary>
    /// 用户科室编辑
    /// </summary>
    /// <param name="UserCode">用户编码</param>
    /// <param name="editDto">用户编辑Dto</param>
    /// <returns></returns>
    Task EditUserOrgs([NotNull] string UserCode, [NotNull] UserInfoEditDto editDto);

    /// <summary>
    /// 内部接口-重置过去90天弱密码登录用户密码为统一变更后的密码（临时需求，此方法不符合标准原则）
    /// </summary>
    /// <returns></returns>
    Task ResetHistoryPasswordAsync();
}
