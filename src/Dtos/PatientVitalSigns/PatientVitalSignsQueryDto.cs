/*
 * Gives vital-sign query filters on top of ObjKeyQueryDto<string>. Organization, patient and type
 * each come in single and array forms, with a record-date bound pair.
 */
using System;
using Dry.Application.Contracts.Dtos;
using Rendanix.DataCenter.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientVitalSigns
{
    public class PatientVitalSignsQueryDto : ObjKeyQueryDto<string>
    {
        #region prop
        public string OrgCode { get; set; }
        public string[] OrgCodes { get; set; }
        public string PatientCode { get; set; }
        public string[] PatientCodes { get; set; }
        public DateTime? RecordDateGreaterEqual { get; set; }
        public DateTime? RecordDateLess { get; set; }
        /// <summary>
        /// Type is nullable, so an unset value stays distinct from the enum's default member.
        /// </summary>
        public VitalSignsType? Type { get; set; }
        public VitalSignsType[] Types { get; set; }  
        #endregion prop

    }
}
