/*
 * Records one inpatient charge under a convention-generated Guid key. Names such as CategoryName
 * and OrgName are stored beside their codes, so a later rename elsewhere does not reach saved
 * rows.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>住院费用</summary>
public class HospitalCost
{
    [Key]
    public Guid CostId { get; set; }

    /// <summary>
    /// Apart from CostId: the Guid is the key, while this string is an ordinary column with no
    /// unique index in this model.
    /// </summary>
    public string? HisCostId { get; set; }

    public string? CategoryId { get; set; }

    public string? CategoryName { get; set; }

    public string? OrgCode { get; set; }

    public string? OrgName { get; set; }

    public string? PatientCode { get; set; }

    public string? CostCode { get; set; }

    public string? Name { get; set; }

    public DateTime? TollDate { get; set; }

    public string? TollUserCode { get; set; }

    public decimal CostAmount { get; set; }

    public string? Specification { get; set; }

    public string? Unit { get; set; }

    /// <summary>
    /// Quantity is a whole number, and an unset value saves as 0.
    /// </summary>
    public int Number { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public int Sort { get; set; }

    public bool IsDel { get; set; }
}
