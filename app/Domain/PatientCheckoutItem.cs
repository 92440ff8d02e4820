/*
 * Stores one result line of a checkout under the composite key (CheckoutCode, ItemCode). For
 * example, rows (C1, K) and (C2, K) can both exist, but a second (C1, K) fails on save.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>检验项目</summary>
[PrimaryKey(nameof(CheckoutCode), nameof(ItemCode))]
public class PatientCheckoutItem
{
    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    /// <summary>
    /// As part of the key this column is non-nullable. A CheckoutCode with no PatientCheckout row
    /// still saves, because no foreign key exists.
    /// </summary>
    public string CheckoutCode { get; set; } = null!;

    public string ItemCode { get; set; } = null!;

    public string? ItemName { get; set; }

    public string? Unit { get; set; }

    public string? ReferenceValue { get; set; }

    /// <summary>
    /// Results, reference values and flags are text, so comparing them numerically needs parsing
    /// first.
    /// </summary>
    public string? CheckoutValue { get; set; }

    public string? HighLowFlag { get; set; }

    public string? ItemCodeName { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public bool IsDel { get; set; }

    public DateTime? ItemResultDate { get; set; }
}
