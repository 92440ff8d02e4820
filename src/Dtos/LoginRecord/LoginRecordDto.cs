using System;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.LoginRecord
{
    /// <summary>
    /// 登录记录DTO
    /// </summary>
    public class LoginRecordDto : IResultDto
    {
        /// <summary>
        /// 主键
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 用户编码
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 应用系统ID
        /// </summary>
        public Guid? ApplicationId { get; set; }

        /// <summary>
        /// 系统编码
        /// </summary>
        public string ApplicationCode { get; set; }

        /// <summary>
        /// 系统名称
        /// </summary>
        public string ApplicationName { get; set; }

        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime AddTime { get; set; }
    }
}
