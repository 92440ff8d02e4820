/*
 * Input row for importing a frequency definition. Only FrequencyNo is validated, as required and
 * at most 128 characters; the other fields carry no annotations.
 */
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public class FrequencyInfoImportDto
{
    [Required(ErrorMessage = "频次标识/主键不能为空"), MaxLength(128)]
    public string FrequencyNo { get; set; }
    public string FrequencyCode { get; set; }
    public string MedicineUsage { get; set; }
    public int ExecutedCounter { get; set; }
    public int FreqInterval { get; set; }
    public string FreqIntervalUnit { get; set; }
}
