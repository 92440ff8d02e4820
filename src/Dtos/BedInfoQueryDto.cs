/*
 * Optional filter criteria for bed queries as an IQueryDto. Code, organization and bed number each
 * come in both a single-value form and an array form.
 */
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public class BedInfoQueryDto : IQueryDto
{
    public bool OrgInfoLoad { get; set; }

    public string? BedCode { get; set; }
    public string[]? BedCodes { get; set; }
    public string? OrgCode { get; set; }
    public string[]? OrgCodes { get; set; }
    public string? BedNo { get; set; }
    public string[]? BedNos { get; set; }
    public int? BedStatus { get; set; }
    public bool PatientExist { get; set; }
}
