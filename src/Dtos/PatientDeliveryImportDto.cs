using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Delivery import record keyed by the HIS delivery id. A delivery record can be voided through the
/// obsolete fields rather than deleted.
/// </summary>
public class PatientDeliveryImportDto
{
    /// <summary>
    /// Required, but with no length cap, unlike OrgCode and PatientCode.
    /// </summary>
    [Required(ErrorMessage = "His分娩编码不能为空")]
    public string HisDeliveryId { get; set; }
    /// <summary>
    /// 科室code
    /// </summary>
    [Required(ErrorMessage = "组织部门编码不能为空"), MaxLength(128)]
    public string OrgCode { get; set; }
    /// <summary>
    /// 患者ID
    /// </summary>
    [Required(ErrorMessage = "患者编码不能为空"), MaxLength(128)]
    public string PatientCode { get; set; }
    /// <summary>
    /// 分娩时间
    /// </summary>
    public DateTime? ChildbirthDate { get; set; }
    /// <summary>
    /// 婴儿Code
    /// </summary>
    public string? BabyCode { get; set; }
    /// <summary>
    /// 婴儿条码
    /// </summary>
    public string? BabyAd { get; set; }
    /// <summary>
    /// 作废时间
    /// </summary>
    public DateTime? ObsoleteDate { get; set; }
    /// <summary>
    /// 作废原因
    /// </summary>
    public string? ObsoleteCause { get; set; }
    /// <summary>
    /// 作废人编码
    /// </summary>
    public string? ObsoleteUserCode { get; set; }
}
