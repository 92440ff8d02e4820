/*
 * Stores one frequency keyed by FrequencyNo, which FrequencyTime rows carry in their own
 * FrequencyNo column.
 */
namespace Rendanix.DataCenter.Domain.Entities;

/// <summary>频次</summary>
public class FrequencyInfo
{
    [Key]
    public string FrequencyNo { get; set; } = null!;

    public string? FrequencyCode { get; set; }

    public string? MedicineUsage { get; set; }

    public int ExecutedCounter { get; set; }

    /// <summary>
    /// This is an interval count paired with the unit string in FreqIntervalUnit; nothing here
    /// converts between units.
    /// </summary>
    public int FreqInterval { get; set; }

    public string? FreqIntervalUnit { get; set; }

    public DateTime CreateDate { get; set; }

    public DateTime EditDate { get; set; }

    public int Sort { get; set; }

    public bool IsDel { get; set; }
}
