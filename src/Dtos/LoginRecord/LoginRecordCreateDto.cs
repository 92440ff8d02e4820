using System;
using System.ComponentModel.DataAnnotations;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.LoginRecord
{
    /// <summary>
    /// 登录记录创建DTO
    /// </summary>
    public class LoginRecordCreateDto : ICreateDto
    {
        /// <summary>
        /// 用户编码
        /// </summary>
        [Required]
        [MaxLength(50)]
        public string UserCode { get; set; }

        /// <summary>
        /// 应用系统ID
        /// </summary>
        public Guid? ApplicationId { get; set; }
    }
}
