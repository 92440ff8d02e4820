/*
 * Holds one time node keyed by TimeCode and tied to a frequency only through the matching
 * FrequencyNo string.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>服药时间节点</summary>
public class FrequencyTime
{
    [Key]
    public string TimeCode { get; set; } = null!;

    public string? FrequencyNo { get; set; }

    public string? OrgCode { get; set; }

    public string? TimeNode { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }
}
