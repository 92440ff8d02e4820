using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// Cost detail import record. The required strings reject null, empty and whitespace-only text.
/// CostAmount cannot fail Required because it is a non-nullable decimal, and Number defaults to 0.
/// </summary>
public class HospitalCostImportDto
{
    /// <summary>
    /// 费用明细编码
    /// </summary>
    [Required(ErrorMessage = "费用明细编码不能为空")]
    public string HisCostId { get; set; }
    /// <summary>
    /// Id
    /// </summary>
    public string? CategoryId { get; set; }
    /// <summary>
    /// No length cap, unlike Name, which is limited to 128.
    /// </summary>
    public string? CategoryName { get; set; }
    /// <summary>
    /// 科室code
    /// </summary>
    [Required(ErrorMessage = "组织部门编码不能为空"), MaxLength(128)]
    public string OrgCode { get; set; }
    /// <summary>
    /// 科室名称
    /// </summary>
    [MaxLength(32)]
    public string? OrgName { get; set; }
    /// <summary>
    /// 患者ID
    /// </summary>
    [Required(ErrorMessage = "患者编码不能为空"), MaxLength(128)]
    public string PatientCode { get; set; }
    /// <summary>
    /// 费用Code
    /// </summary>
    [MaxLength(128)]
    public string? CostCode { get; set; }
    /// <summary>
    /// 费用名称
    /// </summary>
    [MaxLength(128)]
    public string? Name { get; set; }
    /// <summary>
    /// Nullable, so a cost may arrive without a charge time.
    /// </summary>
    public DateTime? TollDate { get; set; }
    /// <summary>
    /// 收费人编码
    /// </summary>
    [MaxLength(128)]
    public string? TollUserCode { get; set; }
    /// <summary>
    /// 费用金额
    /// </summary>
    [Required(ErrorMessage = "费用金额不能为空")]
    public decimal CostAmount { get; set; }
    /// <summary>
    /// 规格
    /// </summary>
    public string? Specification { get; set; }
    /// <summary>
    /// 单位
    /// </summary>
    public string? Unit { get; set; }
    /// <summary>
    /// 计费数量
    /// </summary>
    public int Number { get; set; }
}
