using System;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.LoginRecord
{
    /// <summary>
    /// 登录记录查询DTO
    /// </summary>
    public class LoginRecordQueryDto : QueryDto<Guid>
    {
        /// <summary>
        /// 所属机构编码，支持1-2级
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 用户编码
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 应用系统ID
        /// </summary>
        public Guid? ApplicationId { get; set; }

        /// <summary>
        /// 是否为null.==true为空，==false不为空
        /// </summary>
        public bool? NullApplication { get; set; }

        /// <summary>
        /// 系统编码
        /// </summary>
        public string ApplicationCode { get; set; }

        /// <summary>
        /// 登录时间 大于等于
        /// </summary>
        public DateTime? AddTimeGreaterEqual { get; set; }

        /// <summary>
        /// 登录时间 小于
        /// </summary>
        public DateTime? AddTimeLess { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public SortDto<LoginRecordQuerySortField>[] Sorts { get; set; }
    }

    /// <summary>
    /// 登录记录查询排序字段枚举
    /// </summary>
    public enum LoginRecordQuerySortField
    {
        /// <summary>
        /// 机构编码
        /// </summary>
        OrgCode,

        /// <summary>
        /// 机构名称
        /// </summary>
        OrgName,

        /// <summary>
        /// 用户编码
        /// </summary>
        UserCode,

        /// <summary>
        /// 用户名称
        /// </summary>
        UserName,

        /// <summary>
        /// 系统编码
        /// </summary>
        ApplicationCode,

        /// <summary>
        /// 系统名称
        /// </summary>
        ApplicationName,

        /// <summary>
        /// 登录时间
        /// </summary>
        AddTime
    }
}
