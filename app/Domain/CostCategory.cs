/*
 * Represents a per-patient cost category. EF Core fills in its Guid key by convention when the key
 * is still Guid.Empty on add.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>住院费用分类</summary>
public class CostCategory
{
    [Key]
    public Guid CategoryId { get; set; }

    public string? HisCategoryId { get; set; }

    public string? PatientCode { get; set; }

    public string? CategoryName { get; set; }

    /// <summary>
    /// Non-nullable, so an unset amount saves as 0.
    /// </summary>
    public decimal CostAmount { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public int Sort { get; set; }

    public bool IsDel { get; set; }
}
