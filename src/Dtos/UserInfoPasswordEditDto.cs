/*
 * Password change input. Both fields are required, and NewPassword must be 6 to 18 characters,
 * since MaxLength 18 is tighter than StringLength 50.
 */
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos
{
    public class UserInfoPasswordEditDto
    {
        [Required]
        [StringLength(50)]
        public string OldPassword { get; set; }

        [Required]
        [StringLength(50)]
        [MinLength(6, ErrorMessage = "密码长度至少6位")]
        [MaxLength(18, ErrorMessage = "密码最大长度18位")]
        public string NewPassword { get; set; }
    }
}
