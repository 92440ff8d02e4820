using Rendanix.DataCenter.Application.Contracts.Dtos;
using Dry.Application.Contracts.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.HospitalCost
{
    /// <summary>
    /// 住院费用DTO
    /// </summary>
    public class HospitalCostDto : IResultDto
    {
        /// <summary>
        /// 费用ID
        /// </summary>
        public Guid CostId { get; set; }

        /// <summary>
        /// Charge identifier from the hospital information system, kept next to the local Guid
        /// CostId.
        /// </summary>
        public string HisCostId { get; set; }

        /// <summary>
        /// 费用分类
        /// </summary>
        public string CategoryId { get; set; }
        /// <summary>
        /// 分类名称
        /// </summary>
        public string CategoryName { get; set; }
        /// <summary>
        /// 归属机构
        /// </summary>
        public string OrgCode { get; set; }
        /// <summary>
        /// 归属机构
        /// </summary>
        public string OrgName { get; set; }

        /// <summary>
        /// 患者Code
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 费用编码
        /// </summary>
        public string CostCode { get; set; }

        /// <summary>
        /// 费用名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 收费日期
        /// </summary>
        public DateTime? TollDate { get; set; }

        /// <summary>
        /// 收费人
        /// </summary>
        public string TollUserCode { get; set; }

        /// <summary>
        /// 费用金额
        /// </summary>
        public decimal CostAmount { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Specification { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditDate { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 删除状态
        /// </summary>
        public bool IsDel { get; set; }

        /// <summary>
        ///组织机构信息  
        /// </summary>
        public OrganizationDto Organization { get; set; }

        /// <summary>
        ///患者信息
        /// </summary>
        public PatientInfoDto PatientInfo { get; set; }
    }
}
