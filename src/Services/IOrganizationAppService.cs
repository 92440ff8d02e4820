/*
 * Declares the organization service. Beyond the inherited query and create contracts, it edits,
 * deletes and enables organizations by code, imports them in bulk, lists codes, manages business
 * relations per code and business type, and counts department employees with the extended
 * employee-count query.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos;
using Dry.Application.Contracts.Services;
using Dry.Core.Model;
using System;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    public interface IOrganizationAppService : IApplicationQueryCreateService<OrganizationDto, OrganizationQueryDto, OrganizationCreateDto>
    {
        /// <summary>
        /// 获取组织机构code集合
        /// </summary>
        /// <param name="queryDto"></param>
        /// <returns></returns>
        Task<string[]> CodeArrayAsync(OrganizationQueryDto? queryDto = null);

        /// <summary>
        /// 获取上级机构code集合
        /// </summary>
        /// <param name="queryDto"></param>
        /// <returns></returns>
        Task<string[]> PrincipalCodeArrayAsync(OrganizationQueryDto? queryDto = null);

        /// <summary>
        /// Edit, delete and enable take the organization code rather than a DTO to identify the
        /// record.
        /// </summary>
        Task<OrganizationDto> EditAsync(string code, OrganizationEditDto editDto);

        Task<OrganizationDto> DeleteAsync(string code);

        Task SetEnableAsync(string code, bool enable);

        Task<int> ImportAsync(OrganizationImportDto[] importDtos);

        /// <summary>
        /// Marked obsolete, so calls raise a build warning pointing to
        /// IOrganizationBizRelationAppService instead.
        /// </summary>
        [Obsolete("方法已过时，请使用“IOrganizationBizRelationAppService”服务查询")]
        Task<OrganizationBizRelationDto[]> RelationArrayAsync(OrganizationBizRelationQueryDto queryDto);

        Task<OrganizationDto[]> BizRelationArrayAsync(string code, Rendanix.Domain.Shared.Enums.BizType? bizType);

        /// <summary>
        /// Uses the same code and nullable BizType pair as BizRelationArrayAsync, with orgCodes as
        /// the organizations to relate.
        /// </summary>
        Task BizRelationSaveAsync(string code, Rendanix.Domain.Shared.Enums.BizType? bizType, string[] orgCodes);

        /// <summary>
        ///  获取 员工数量大于0的科室（code + 员工数量）
        /// </summary>
        /// <returns></returns>
       Task<CodeNameData<int>[]>EmployeeCountAsync(DataCenter.Application.Contracts.Dtos.Organization.OrganizationEmployeeCountQueryDto queryDto);
    }
}
