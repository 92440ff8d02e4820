using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos;

/// <summary>
///     员工身份导入导出
/// </summary>
public class UserDutyUnionImportDto
{
    /// <summary>
    ///     HIS值班表数据主键（读取数据库的唯一主键，通过指定字段保存在团队数据中心中，用以后期数据的维护）
    /// </summary>
    public string HisUnionId { get; set; }

    /// <summary>
    ///     岗位编号
    /// </summary>
    [Required]
    [MaxLength(128)]
    public string DutyCode { get; set; }

    /// <summary>
    ///     人员编码
    /// </summary>
    [Required]
    [MaxLength(128)]
    public string UserCode { get; set; }
}
