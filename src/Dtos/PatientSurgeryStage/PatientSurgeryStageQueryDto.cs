/*
 * Carries filters for querying surgery stage records: exact organization, patient and SureryCode
 * values, a SureryCode exclusion, a SureryCode list, a SurgeryNameLike pattern, three date bound
 * pairs, and a sort specification.
 */
using System;
using Dry.Application.Contracts.Dtos;
using Rendanix.DataCenter.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientSurgeryStage
{
    public class PatientSurgeryStageQueryDto : IQueryDto
    {
        #region prop
        public string OrgCode { get; set; }
        public string PatientCode { get; set; }
        public string SureryCode { get; set; }
        public string SureryCodeNotEqual { get; set; }
        public string[] SureryCodes { get; set; }
        public string SurgeryNameLike { get; set; }
        /// <summary>
        /// Each GreaterEqual/Less pair follows the &gt;= and &lt; naming documented on the other
        /// query DTOs, so one day is covered by that day's midnight as the lower bound and the next
        /// midnight as the upper.
        /// </summary>
        public DateTime? SurgeryDateGreaterEqual { get; set; }
        public DateTime? SurgeryDateLess { get; set; }
        public DateTime? CreateDateGreaterEqual { get; set; }
        public DateTime? CreateDateLess { get; set; }
        public DateTime? EditDateGreaterEqual { get; set; }
        public DateTime? EditDateLess { get; set; }
        /// <summary>
        /// Sort is keyed by PatientSurgeryStageQuerySortField.
        /// </summary>
        public SortDto<PatientSurgeryStageQuerySortField> Sort { get; set; } 
        #endregion prop

    }
}
