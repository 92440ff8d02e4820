using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
///     手术排台信息
/// </summary>
public class PatientSurgeryStageImportDto
{
    /// <summary>
    ///     组织编码
    /// </summary>
    [Required(ErrorMessage = "his手术排台编码不能为空")]
    [MaxLength(128)]
    public string OrgCode { get; set; }

    /// <summary>
    ///     患者编码
    /// </summary>
    [Required(ErrorMessage = "患者编码不能为空")]
    [MaxLength(128)]
    public string PatientCode { get; set; }

    /// <summary>
    ///     手术单号
    /// </summary>
    [Required(ErrorMessage = "手术单号不能为空")]
    [MaxLength(128)]
    public string SureryCode { get; set; }

    /// <summary>
    ///     手术名称
    /// </summary>
    public string SurgeryName { get; set; }

    /// <summary>
    ///     申请日期
    /// </summary>
    public DateTime? ApplicatDate { get; set; }

    /// <summary>
    ///     排台日期
    /// </summary>
    public DateTime? StageDate { get; set; }

    /// <summary>
    ///     手术日期
    /// </summary>
    public DateTime? SurgeryDate { get; set; }

    /// <summary>
    ///     台次
    /// </summary>
    public int SurgerySerial { get; set; }

    /// <summary>
    ///     目前台数
    /// </summary>
    public int NowSerial { get; set; }

    /// <summary>
    ///     手术部位
    /// </summary>
    public string SurgeryPart { get; set; }

    /// <summary>
    ///     麻醉方法
    /// </summary>
    public string NarcosisType { get; set; }
}
