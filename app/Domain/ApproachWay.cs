/*
 * Stores one row per ApproachCode; as a string key it gets no generated value, so callers must set
 * it before saving.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>治疗方式</summary>
public class ApproachWay
{
    [Key]
    public string ApproachCode { get; set; } = null!;

    public string? ApproachName { get; set; }

    public int Type { get; set; }

    public string? TypeName { get; set; }

    public bool IsScanLabel { get; set; }

    public string? TemplateCode { get; set; }

    public int Sort { get; set; }

    /// <summary>
    /// IsConfirm is a nullable string column, not a bool.
    /// </summary>
    public string? IsConfirm { get; set; }
}
