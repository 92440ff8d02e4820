/*
 * One set of content, tag and date conditions on patient advice. PatientAdviceQueryDto holds an
 * array of these in OrContextInfos.
 */
using Rendanix.DataCenter.Domain.Shared.Enums;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

public class PatientAdviceContextInfoQueryDto
{
    public string? ContextLike { get; set; }

    public string? TagId { get; set; }
    /// <summary>
    /// Each date condition is a nullable flag with optional hour and minute offsets. The enter date
    /// has both a lower and an upper form, while the stop date has only a lower form.
    /// </summary>
    public bool? EnterDateGreaterEqualToday { get; set; }
    public int? EnterDateGreaterEqualTodayAddHour { get; set; }
    public int? EnterDateGreaterEqualTodayAddMinute { get; set; }
    public bool? EnterDateLessTomorrow { get; set; }
    public int? EnterDateLessTomorrowAddHour { get; set; }
    public int? EnterDateLessTomorrowAddMinute { get; set; }
    public bool? StopDateGreaterEqualToday { get; set; }
    public int? StopDateGreaterEqualTodayAddHour { get; set; }
    public int? StopDateGreaterEqualTodayAddMinute { get; set; }
    public bool EnterDateLessAndStopDateMerge { get; set; }
    public bool EnterDateGreaterNowTime { get; set; }
    public AdviceStopDateType? StopDateType { get; set; }
}
