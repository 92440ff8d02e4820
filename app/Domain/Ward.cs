/*
 * Holds one ward keyed by a caller-supplied string Id; its beds are linked through WardBedUnion
 * rows carrying WardId.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>病区</summary>
public class Ward
{
    [Key]
    public string Id { get; set; } = null!;

    public string? Name { get; set; }

    public string? OrgCode { get; set; }

    public string? QRCode { get; set; }

    public DateTime AddTime { get; set; }

    public DateTime? UpdateTime { get; set; }

    public int Order { get; set; }

    /// <summary>
    /// Saved as the DataSource enum's integer.
    /// </summary>
    public DataSource Source { get; set; }
}
