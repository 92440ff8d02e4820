/*
 * Holds one surgery stage record as a result object. It carries organization and patient codes,
 * surgery identity, nullable dates, two serial counters, and edit, sort and deletion fields.
 */
using System;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientSurgeryStage
{
    public class PatientSurgeryStageDto : IResultDto
    {
        public string OrgCode { get; set; }
        public string PatientCode { get; set; }
        public string SureryCode { get; set; }
        public string SurgeryName { get; set; }
        public DateTime? ApplicatDate { get; set; }
        public DateTime? StageDate { get; set; }
        public DateTime? SurgeryDate { get; set; }
        public int SurgerySerial { get; set; }
        public int NowSerial { get; set; }
        public string SurgeryPart { get; set; }
        public string NarcosisType { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Unlike the nullable dates above, EditDate is a plain DateTime, so an unset value reads
        /// as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime EditDate { get; set; }
        public int Sort { get; set; }
        public bool IsDel { get; set; }
    }
}
