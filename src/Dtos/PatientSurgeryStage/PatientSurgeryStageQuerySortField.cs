namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientSurgeryStage
{
    /// <summary>
    /// Fields surgery stage results can be sorted by. Member values follow declaration order, so
    /// reordering changes stored or sent sort values.
    /// </summary>
    public enum PatientSurgeryStageQuerySortField
    {
        /// <summary>
        /// 手术编码
        /// </summary>
        SureryCode ,

        /// <summary>
        /// 申请日期
        /// </summary>
        ApplicatDate,

        /// <summary>
        /// 分期日期
        /// </summary>
        StageDate,
        /// <summary>
        /// 手术日期
        /// </summary>
        SurgeryDate
    }
}
