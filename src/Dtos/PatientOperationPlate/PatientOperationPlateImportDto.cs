using Dry.Application.Contracts.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientOperationPlate
{
    /// <summary>
    /// 患者手术安排导入
    /// </summary>
    public class PatientOperationPlateImportDto
    {
        /// <summary>
        /// his手术编码
        /// </summary>
        [Required(ErrorMessage = "his手术编码不能为空")]
        public string OperationId { get; set; }

        /// <summary>
        /// 手术间
        /// </summary>
        public string OperatingRoom { get; set; }

        /// <summary>
        /// 台次
        /// </summary>
        public string NumberOfSet { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>

        public string OrgCode { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>

        public string OrgName { get; set; }

        /// <summary>
        /// 床位编码
        /// </summary>
        public string BedCode { get; set; }

        /// <summary>
        /// 床位号
        /// </summary>

        public string BedNo { get; set; }
        /// <summary>
        /// 患者编号
        /// </summary>
        public string PatientCode { get; set; }
        /// <summary>
        /// 患者名字
        /// </summary>
        public string PatientName { get; set; }

        /// <summary>
        /// 患者住院ID
        /// </summary>
        public string InpatientNo { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { get; set; }

        /// <summary>
        /// 年龄
        /// </summary>
        public string Age { get; set; }

        /// <summary>
        /// 术前诊断
        /// </summary>
        public string BeforeDiagnosis { get; set; }

        /// <summary>
        /// 手术编码
        /// </summary>
        public string OperationCode { get; set; }
        /// <summary>
        /// 手术名称
        /// </summary>
        public string OperationName { get; set; }
        /// <summary>
        /// 主刀医生
        /// </summary>
        public string OperationDoctor { get; set; }
        /// <summary>
        /// 麻醉医生
        /// </summary>
        public string Anesthetist { get; set; }
        /// <summary>
        /// 器械洗手护士
        /// </summary>
        public string WashNurse { get; set; }
        /// <summary>
        /// 巡回护士
        /// </summary>
        public string ItinerantNurse { get; set; }
        /// <summary>
        /// 麻醉方式
        /// </summary>
        public string AnesthesiaMode { get; set; }
        /// <summary>
        /// 手术类型编码
        /// </summary>
        public string OperationTypeCode { get; set; }

        /// <summary>
        /// 手术类型名称
        /// </summary>
        public string OperationTypeName { get; set; }

        /// <summary>
        /// ASA分级
        /// </summary>
        public string ASAGrade { get; set; }

        /// <summary>
        /// 手术级别
        /// </summary>
        public string OperatingGrade { get; set; }

        /// <summary>
        /// 切口等级
        /// </summary>
        public string IncisionGrade { get; set; }

        /// <summary>
        /// 压疮评分
        /// </summary>
        public string PressureScore { get; set; }
        /// <summary>
        /// 压疮风险评估
        /// </summary>
        public string PressureAssessment { get; set; }
        /// <summary>
        /// 备血
        /// </summary>
        public string BloodPreparation { get; set; }
        /// <summary>
        /// 体重
        /// </summary>
        public string Weight { get; set; }
        /// <summary>
        /// 血压
        /// </summary>
        public string BloodPressure { get; set; }
        /// <summary>
        /// 药物过敏史
        /// </summary>
        public string HistoryDrugAllergy { get; set; }
        /// <summary>
        /// 血型
        /// </summary>
        public string BloodType { get; set; }
        /// <summary>
        /// 传染病种类
        /// </summary>
        public string ContagionDiseases { get; set; }
        /// <summary>
        /// 核酸结果
        /// </summary>
        public string NucleicResult { get; set; }
        /// <summary>
        /// 计划手术日期
        /// </summary>
        public DateTime? OperationDate { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? BeginDate { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 费用金额
        /// </summary>
        public decimal ChargeMoney { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 手术状态
        /// </summary>
        public string OperationState { get; set; }
        /// <summary>
        /// 是否已推送  0:待推送，1：已推送
        /// </summary>
        public bool IsPushed { get; set; }
    }
}
