using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos
{
    /// <summary>
    /// Bed occupancy record linking a bed, its room and area to the current patient. IsFirst and
    /// IsSecond mark which patient slot the record fills.
    /// </summary>
    public partial class BedInfoDto
    {
        /// <summary> 病床名称 </summary>
        public string BedName { get; set; }

        /// <summary> 病床地址 </summary>
        public string BedAddress { get; set; }

        /// <summary> 病房编码  </summary>
        public string RoomCode { get; set; }

        /// <summary> 病区编码  </summary>
        public string? AreaCode { get; set; }

        /// <summary> 患者编码 </summary>
        public string PatientCode { get; set; }

        /// <summary> 床号 </summary>
        public int BedNumber { get; set; }

        /// <summary> 是否第一名患者 </summary>
        public bool IsFirst { get; set; }

        /// <summary> 是否第二名患者 </summary>
        public bool IsSecond { get; set; }

        /// <summary> 添加时间 </summary>
        public DateTime AddTime { get; set; }

        /// <summary> 编辑时间 </summary>
        public DateTime EditTime { get; set; }
    }
}
