/*
 * Carries one bed record back to callers through the IResultDto contract. BedCode is a
 * non-nullable string, while status, price and the nested Organization may each be null.
 */
using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public partial class BedInfoDto : IResultDto
{
    public string BedCode { get; set; }
    public string? OrgCode { get; set; }
    public string? BedNo { get; set; }
    public int? BedStatus { get; set; }
    public decimal? BedPrice { get; set; }
    public int Sort { get; set; }
    public DateTime CreateDate { get; set; }
    public DateTime EditDate { get; set; }

    public OrganizationDto? Organization { get; set; }
}
