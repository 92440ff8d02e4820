/*
 * Patient-side conditions nested in PatientAdviceQueryDto.PatientQuery. Both Exclude flags default
 * to false, and PatientStatus is optional.
 */
using Rendanix.DataCenter.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public class PatientAdvicePatientQueryDto
{
    /// <summary>
    /// 剔除没有患者的医嘱
    /// </summary>
    public bool ExcludeNoPatient { get; set; }
    /// <summary>
    /// 剔除没有床位的医嘱
    /// </summary>
    public bool ExcludeNoBed { get; set; }
    public PatientStatus? PatientStatus { get; set; }
}
