/*
 * Enums of the domain's coded values, each with an explicit number. DataSource is stored as its
 * number, since InfoSource receives (int)1 or 4, so those numbers carry meaning in existing rows.
 */
namespace Rendanix.DataCenter.Domain.Shared.Enums
{
    /// <summary>患者状态</summary>
    public enum PatientStatus
    {
        在院 = 1,
        出院 = 2,
        转科 = 3
    }

    /// <summary>科室类别</summary>
    public enum OrganizationType
    {
        医院 = 1,
        大科 = 2,
        /// <summary>
        /// ExcludeNurseDept in the user list drops users whose administrative organization has this
        /// type.
        /// </summary>
        护理单元 = 3,
        治疗组 = 4,
        行政科室 = 5
    }

    /// <summary>医嘱状态</summary>
    public enum AdviceStatus
    {
        新开 = 1,
        执行中 = 2,
        已停止 = 3,
        已作废 = 4
    }

    /// <summary>医嘱类型，长期医嘱为101</summary>
    public enum AdviceType
    {
        /// <summary>
        /// Numbering starts at 101, not 1.
        /// </summary>
        长期 = 101,
        临时 = 102
    }

    /// <summary>医嘱停止时间类型</summary>
    public enum AdviceStopDateType
    {
        未停止 = 1,
        已停止 = 2
    }

    /// <summary>体征类型</summary>
    public enum VitalSignsType
    {
        常规 = 1,
        入院 = 2,
        手术 = 3
    }

    /// <summary>标签类型</summary>
    public enum TagType
    {
        医嘱 = 1
    }

    /// <summary>小结类型</summary>
    public enum SummaryType
    {
        出院小结 = 1,
        交班小结 = 2
    }

    /// <summary>风险类型</summary>
    public enum RiskType
    {
        压疮 = 1,
        跌倒 = 2,
        血栓 = 3,
        营养 = 4,
        /// <summary>
        /// No member has the value 5.
        /// </summary>
        静脉 = 6
    }

    /// <summary>病理状态</summary>
    public enum PathosisStatus
    {
        一般 = 1,
        病重 = 2,
        病危 = 3
    }

    /// <summary>护理级别</summary>
    public enum NurseLevel
    {
        /// <summary>
        /// The highest level of nursing care takes 0, and the others count up from 1.
        /// </summary>
        特级护理 = 0,
        一级护理 = 1,
        二级护理 = 2,
        三级护理 = 3
    }

    /// <summary>数据来源</summary>
    public enum DataSource
    {
        /// <summary>
        /// Every import through ImportAsync stamps this value.
        /// </summary>
        基础数据接口导入 = 1,
        /// <summary>
        /// Set by the back-office create methods.
        /// </summary>
        web端后台创建 = 4
    }
}
