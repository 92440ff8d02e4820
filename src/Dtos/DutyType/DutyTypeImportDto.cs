using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.DutyType
{
    /// <summary>
    /// 职位
    /// </summary>
    public class DutyTypeImportDto
    {
        /// <summary>
        /// 编码
        /// </summary>
        [Required(ErrorMessage = "职务类型编码不能为空")]
        [MaxLength(128)]
        public string DutyCode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [MaxLength(64)]
        public string? DutyName { get; set; }

        /// <summary>
        /// 职位级别，1-主任医师，2-副主任医师，3-主治医师 | 护师，4-医师 | 护士，9-见习护士，8-实习护士，98-医士，99-医技；
        /// </summary>
        [Required(ErrorMessage = "职位级别不能为空")]
        public string Level { get; set; }

        /// <summary>
        /// 是否删除
        /// </summary>
        public bool IsDel { get; set; }
    }
}
