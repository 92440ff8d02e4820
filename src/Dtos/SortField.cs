namespace Rendanix.DataCenter.Application.Contracts.Dtos
{
    /// <summary>
    /// 表示排序字段的枚举。
    /// </summary>
    public enum SortField
    {
        /// <summary>
        /// 床号排序字段。
        /// </summary>
        BedSort,

        /// <summary>
        /// 患者姓名排序字段。
        /// </summary>
        PatientName
    }
}
