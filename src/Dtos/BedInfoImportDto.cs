/*
 * Input row for bed import, checked with data annotations. BedCode must be non-empty and at most
 * 128 characters, OrgCode is capped at 128 characters and BedNo at 8.
 */
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public class BedInfoImportDto
{
    [MaxLength(128)]
    public string OrgCode { get; set; }
    [Required(ErrorMessage = "床位编码不能为空"), MaxLength(128)]
    public string BedCode { get; set; }
    [MaxLength(8)]
    public string BedNo { get; set; }
    public int? BedStatus { get; set; }
    public decimal? BedPrice { get; set; }
    public int Sort { get; set; }
    public bool IsDel { get; set; }
}
