/*
 * Holds one operation under a convention-generated Guid key. HisOperationId and OperationCode are
 * additional string columns that are not keys.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>手术</summary>
public class PatientOperation
{
    [Key]
    public Guid OperationId { get; set; }

    public string? HisOperationId { get; set; }

    public string? OrgCode { get; set; }

    public string? PatientCode { get; set; }

    public string? Name { get; set; }

    public string? Code { get; set; }

    /// <summary>
    /// BeginDate and EndDate are nullable and unchecked, so an operation may have either, both or
    /// neither.
    /// </summary>
    public DateTime? BeginDate { get; set; }

    public DateTime? EndDate { get; set; }

    public string? OldBedCode { get; set; }

    public string? NewBedCode { get; set; }

    public DateTime? ObsoleteDate { get; set; }

    public string? ObsoleteCause { get; set; }

    public string? ObsoleteUserCode { get; set; }

    public string? OperationCode { get; set; }

    public DateTime? ReserveDate { get; set; }

    public string? Diagenose { get; set; }

    public string? StandardDiagenose { get; set; }

    /// <summary>
    /// IsRepeal and RepealDate are set independently, so a true flag with a null date can be
    /// stored.
    /// </summary>
    public bool IsRepeal { get; set; }

    public DateTime? RepealDate { get; set; }

    public int Sort { get; set; }

    public bool IsDel { get; set; }

    /// <summary>
    /// Non-nullable int, so an unset value saves as 0.
    /// </summary>
    public int InfoSource { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }
}
