/*
 * Holds one tag keyed by a string Id; Enable defaults to false on a new instance.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>标签</summary>
public class Tag
{
    [Key]
    public string Id { get; set; } = null!;

    public TagType Type { get; set; }

    public string? Keyword { get; set; }

    public string? Remark { get; set; }

    public bool Enable { get; set; }

    public DateTime AddTime { get; set; }
}
