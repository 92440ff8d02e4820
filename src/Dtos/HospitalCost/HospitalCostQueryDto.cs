using Rendanix.DataCenter.Application.Contracts.Dtos;
using Dry.Application.Contracts.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.HospitalCost
{
    /// <summary>
    /// 住院费用的查询传输对象
    /// </summary>
    public class HospitalCostQueryDto : IQueryDto
    {
        /// <summary>
        /// When true, the service fills PatientInfo on each result; otherwise it is left empty.
        /// </summary>
        public bool PatientInfoLoad { get; set; }
        /// <summary>
        /// When true, the service fills Organization on each result; otherwise it is left empty.
        /// </summary>
        public bool OrganizationLoad { get; set; }

        /// <summary>
        /// 组织机构编码
        /// </summary>
        public string OrgCode { get; set; }
        
        /// <summary>
        /// 机构查询
	    /// </summary>
        public string[] OrgCodes { get; set; }

        /// <summary>
        /// 患者编码
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// Array form of PatientCode for querying the charges of several patients at once.
        /// </summary>
        public string[]? PatientCodes { get; set; }

        /// <summary>
        /// 收费日期
        /// </summary>
        public DateTime? TollDate { get; set; }
        /// <summary>
        /// 收费日期
        /// </summary>
        public DateTime? TollDateGreaterEqual { get; set; }

        /// <summary>
        /// 收费日期
        /// </summary>
        public DateTime? TollDateLess { get; set; }
        
        /// <summary>
        /// 费用分类Id
        /// </summary>
        public string CategoryId { get; set; }
    }
}
