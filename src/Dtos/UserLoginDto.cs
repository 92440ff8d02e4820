/*
 * Login credentials. Required rejects a null, empty or whitespace LoginName or Password.
 */
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos
{
    public class UserLoginDto
    {
        [Required]
        public string LoginName { get; set; }

        [Required]
        public string Password { get; set; }
    }
}
