/*
 * Declares the organization business-relation service: inherited querying, bulk import, and
 * lookups of treatment groups under large departments or nursing units. Those lookups come in
 * pairs, one returning codes and one returning full OrganizationDto records, and each takes its
 * department codes as a params array, so callers may pass one code, several, or an existing array.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.Organization;
using Dry.Application.Contracts.Services;
using Dry.Core.Model;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    public interface IOrganizationBizRelationAppService : IApplicationQueryService<OrganizationBizRelationDto, OrganizationBizRelationQueryDto>
    {
        Task<int> ImportAsync([NotNull] OrganizationBizRelationImportDto[] importDtos);

        /// <summary>
        /// Obsolete; its message directs callers to NursingDeptAdminCodeArrayAsync, which accepts
        /// several nursing unit codes instead of one.
        /// </summary>
        [Obsolete("方法已过时，请使用“NursingDeptAdminCodeArrayAsync”查询")]
        Task<string[]> NurseDepartmentAsync([NotNull]string orgCode);

        /// <summary>
        /// 查询多个大科编码的治疗组
        /// </summary>
        /// <param name="largeOrgCodes"></param>
        /// <returns></returns>
        Task<string[]> LargeAdminCodeArrayAsync([NotNull] params string[] largeOrgCodes);
        /// <summary>
        /// 查询多个大科的治疗组
        /// </summary>
        /// <param name="largeOrgCodes"></param>
        /// <returns></returns>
        Task<OrganizationDto[]> LargeAdminArrayAsync([NotNull] params string[] largeOrgCodes);

        /// <summary>
        /// 查询多个护理单元的治疗组
        /// </summary>
        /// <param name="nursingDeptOrgCodes"></param>
        /// <returns></returns>
        Task<string[]> NursingDeptAdminCodeArrayAsync([NotNull] params string[] nursingDeptOrgCodes);
        /// <summary>
        /// 查询多个护理单元治疗组
        /// </summary>
        /// <param name="nursingDeptOrgCodes"></param>
        /// <returns></returns>
        Task<OrganizationDto[]> NursingDeptAdminArrayAsync([NotNull] params string[] nursingDeptOrgCodes);
    }
}
