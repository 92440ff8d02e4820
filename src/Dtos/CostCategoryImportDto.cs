/*
 * Input row for importing a patient cost category. Annotations require HisCategoryId and
 * PatientCode, and limit PatientCode and CategoryName to 128 characters each.
 */
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public class CostCategoryImportDto
{
    [Required(ErrorMessage = "费用主键值不能为空")]
    public string HisCategoryId { get; set; }
    [Required(ErrorMessage = "患者编码不能为空")]
    [MaxLength(128)]
    public string PatientCode { get; set; }
    [MaxLength(128)]
    public string CategoryName { get; set; }
    [Required(ErrorMessage = "费用金额不能为空")]
    public decimal CostAmount { get; set; }
}
