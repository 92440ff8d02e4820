/*
 * Names the four fields a user info query can sort on.
 */
namespace Rendanix.DataCenter.Application.Contracts.Dtos
{
    public enum UserInfoQuerySortField
    {
        UserCode,
        UserName,
        AdminOrgCode,
        AdminOrgName
    }
}
