/*
 * Input for changing a recorded execution time, naming the updating user and the new time.
 */
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientAdviceExecuteLogs
{
    public class PatientAdviceExecuteLogsExecutTimeEditDto: PatientAdviceExecuteLogsBaseDto
    {
        public string UpdateUserId { get; set; }

        public DateTime ExecutTime { get; set; }
    }
}
