/*
 * Declares the patient advice service: inherited querying, bulk import, an array-shaped advice
 * query, saving control tags and listing route codes.
 */
using Rendanix.DataCenter.Application.Contracts.Dtos;
using Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdvice;
using Dry.Application.Contracts.Services;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Rendanix.DataCenter.Application.Contracts.Services
{
    public interface IPatientAdviceAppService : IApplicationQueryService<PatientAdviceDto, PatientAdviceQueryDto>
    {
        Task<int> ImportAsync([NotNull] PatientAdviceImportDto[] importDtos);

        /// <summary>
        /// Reuses PatientAdviceQueryDto from the inherited contract but returns
        /// PatientAdviceArrayDto records instead of PatientAdviceDto.
        /// </summary>
        Task<PatientAdviceArrayDto[]> ArrayAdviceAsync(PatientAdviceQueryDto queryDto);

        /// <summary>
        /// 保存控制标记
        /// </summary>
        /// <param name="saveDto"></param>
        /// <returns></returns>
        Task<int> TagHistorySaveAsync(PatientAdviceTagHistorySaveDto saveDto);

        /// <summary>
        /// 根据治疗方式Code 获取途径编码
        /// </summary>
        /// <returns></returns>
        Task<string[]> ApproachsGetAsync();
    }
}
