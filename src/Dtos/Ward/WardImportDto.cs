namespace Rendanix.DataCenter.Application.Contracts.Dtos.Ward
{
    /// <summary>
    /// Ward import row. It has no validation attributes and no bed codes. Bed links are imported
    /// separately through WardBedUnionImportDto.
    /// </summary>
    public class WardImportDto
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
        /// 排序
        /// </summary>
        public int Order { get; set; }
    }
}
