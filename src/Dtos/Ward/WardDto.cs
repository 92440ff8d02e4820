using Rendanix.DataCenter.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.Ward
{
    /// <summary>
    /// Ward result. Source shows where the ward data came from.
    /// </summary>
    public class WardDto : IResultDto
    {
        /// <summary>
        /// 病区Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 病区名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 二维码
        /// </summary>
        public string QRCode { get; set; }

        /// <summary>
        /// AddTime is non-nullable. UpdateTime below is nullable, so null there means no update
        /// time.
        /// </summary>
        public DateTime AddTime { get; set; }

        public DateTime? UpdateTime { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 数据来源
        /// </summary>
        public DataSource Source { get; set; }

        /// <summary>
        /// Bed codes linked to this ward.
        /// </summary>
        public string[] BedCodes { get; set; }

    }
}
