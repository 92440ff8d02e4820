/*
 * Links a ward to a bed through the WardId and BedCode strings. It is keyed by its own Id, so the
 * same pair can be stored more than once.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>病区床位关系</summary>
public class WardBedUnion
{
    [Key]
    public string Id { get; set; } = null!;

    public string? WardId { get; set; }

    public string? BedCode { get; set; }
}
