/*
 * Declares the application-service contract for patient transfer records. It joins query and
 * create operations from the Dry base interfaces, and adds a bulk import that returns an int plus
 * an edit and a delete. Edit and delete address a record by its Guid id.
 */
using System;
using System.Threading.Tasks;
using Dry.Application.Contracts.Services;
using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientExchangeOrg;
using System.Diagnostics.CodeAnalysis;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    /// <summary>
    /// Both base interfaces take the same result and query DTO types, so one implementation serves
    /// queries and creation over a single record shape.
    /// </summary>
    public interface IPatientExchangeOrgAppService : IApplicationQueryService<PatientExchangeOrgDto, PatientExchangeOrgQueryDto>, IApplicationQueryCreateService<PatientExchangeOrgDto, PatientExchangeOrgQueryDto, PatientExchangeOrgCreateDto>
    {
        /// <summary>
        /// 病患转科信息导入
        /// </summary>
        /// <param name="importDtos">病患转科信息导入Dtos</param>
        /// <returns></returns>
        Task<int> ImportAsync([NotNull] PatientExchangeOrgImportDto[] importDtos);
        /// <summary>
        /// 病患转科科室编辑
        /// </summary>
        /// <param name="id"></param>
        /// <param name="editDto"></param>
        /// <returns></returns>
        Task EditAsync(Guid id, [NotNull] PatientExchangeOrgEditDto editDto);

        /// <summary>
        /// 科室删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task DeleteAsync(Guid id);
    }
}
