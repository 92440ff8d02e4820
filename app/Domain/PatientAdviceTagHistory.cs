/*
 * Records one tag applied to an order. It is keyed by a generated Guid, so the same OrderCode and
 * TagId pair can repeat.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>医嘱标签记录</summary>
public class PatientAdviceTagHistory
{
    [Key]
    public Guid Id { get; set; }

    public string? OrderCode { get; set; }

    public string? TagId { get; set; }

    public DateTime AddTime { get; set; }
}
