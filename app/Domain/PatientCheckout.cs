/*
 * Holds one lab checkout keyed by CheckoutCode. Its result lines live in PatientCheckoutItem under
 * the same CheckoutCode value.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>检验</summary>
public class PatientCheckout
{
    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    [Key]
    public string CheckoutCode { get; set; } = null!;

    public string? SampleNo { get; set; }

    public string? Diagnose { get; set; }

    /// <summary>
    /// The four nullable timestamps record separate steps. None is checked against the others, so
    /// their order is not guaranteed.
    /// </summary>
    public DateTime? ReceiveDate { get; set; }

    public DateTime? CollectDate { get; set; }

    public DateTime? CheckDate { get; set; }

    public DateTime? ReportDate { get; set; }

    /// <summary>
    /// OrgName is stored beside OrgCode, so it keeps whatever name was saved.
    /// </summary>
    public string? OrgName { get; set; }

    public string? SendDoctor { get; set; }

    public string? CheckDoctor { get; set; }

    public string? OperateDoctor { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public int Sort { get; set; }

    public bool IsDel { get; set; }

    public string? SampleName { get; set; }
}
