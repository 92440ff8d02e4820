using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
/// 死亡病人信息查询接收参数
/// </summary>
public class PatientDieInfoDto
{
    /// <summary>
    /// 科室Code 
    /// </summary>
    public string OrgCode { get; set; }

    /// <summary>
    /// 开始时间 
    /// </summary>
    public DateTime BeginDate { get; set; }

    /// <summary>
    /// 结束时间
    /// </summary>
    public DateTime EndDate { get; set; }
}
