/*
 * Extends the organization query with filters on worker status and user type, each given as one
 * value or an array.
 */
using Rendanix.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.Organization
{
    public class OrganizationEmployeeCountQueryDto: OrganizationQueryDto
    {
        public WorkerStatus? WorkerStatus { get; set; }

        public WorkerStatus[]? WorkerStatuses { get; set; }

        public UserType? UserType { get; set; }
        public UserType[]? UserTypes { get; set; }
    }
}
