/*
 * An empty class with only an explicit parameterless constructor; it carries no data.
 */
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.WardBedUnion
{
    public class WardBedUnionDto
    {
        public WardBedUnionDto()
        {
        }
    }
}
