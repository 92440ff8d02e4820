/*
 * Carries optional criteria for a batch save of patient orders: a patient code, two exclusion
 * flags, a patient status, and an order status given either singly or as an array. The class holds
 * data only.
 */
using Rendanix.DataCenter.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdvice
{
    /// <summary>
    /// 批量保存患者医嘱查询Dto
    /// </summary>
    public class PatientAdviceTagHistorySaveDto
    {
        /// <summary>
        /// 患者编码
        /// </summary>
        public string? PatientCode { get; set; }

        /// <summary>
        /// 排除无效患者
        /// </summary>
        public bool ExcludeNoPatient { get; set; }
        public bool ExcludeNoBed { get; set; }

        /// <summary>
        /// 患者状态
        /// </summary>
        public PatientStatus? PatientStatus { get; set; }
        public AdviceStatus? OrderStatus { get; set; }
        public AdviceStatus[]? OrderStatuses { get; set; }
    }
}
