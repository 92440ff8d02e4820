namespace Rendanix.DataCenter.Application.Contracts.Dtos.WardBedUnion
{
    /// <summary>
    /// One ward-to-bed link row. It carries no validation attributes.
    /// </summary>
    public class WardBedUnionImportDto
    {
        /// <summary>
        /// 页面传过来的Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 病区Id
        /// </summary>
        public string WardId { get; set; }

        /// <summary>
        /// 床编号
        /// </summary>
        public string BedCode { get; set; }
    }
}
