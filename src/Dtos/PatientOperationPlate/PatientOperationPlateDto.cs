using System;
using Dry.Application.Contracts.Dtos;

namespace Rendanix.DataCenter.Application.Contracts.Dtos.PatientOperationPlate
{
    /// <summary>
    /// Operation plate result. Nearly every clinical field is a free string, including Sex, Age,
    /// Weight and BloodPressure, so no numeric or enum checks apply here. ChargeMoney is decimal
    /// and defaults to 0. OperationDate is the actual start, while BeginDate and EndDate are the
    /// planned start and end. OperationId here is a string, unlike the Guid key in
    /// PatientOperationDto. IsPushed defaults to false.
    /// </summary>
    public class PatientOperationPlateDto : IResultDto
    {
        /// <summary>
        /// 手术id
        /// </summary>
        public string OperationId { get; set; }

        /// <summary>
        /// 手术室
        /// </summary>
        public string OperatingRoom { get; set; }

        /// <summary>
        /// 第几台手术
        /// </summary>
        public string NumberOfSet { get; set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 科室名称
        /// </summary>
        public string OrgName { get; set; }

        /// <summary>
        /// 床位
        /// </summary>
        public string BedCode { get; set; }

        /// <summary>
        /// 床位编号
        /// </summary>
        public string BedNo { get; set; }

        /// <summary>
        /// 病人编码
        /// </summary>
        public string PatientCode { get; set; }

        /// <summary>
        /// 病人姓名
        /// </summary>
        public string PatientName { get; set; }

        /// <summary>
        /// 住院号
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
        /// 手术医生
        /// </summary>
        public string OperationDoctor { get; set; }

        /// <summary>
        /// 麻醉医生
        /// </summary>
        public string Anesthetist { get; set; }

        /// <summary>
        /// 洗手护士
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
        /// 麻醉ASA分级
        /// </summary>
        public string ASAGrade { get; set; }

        /// <summary>
        /// 手术分级
        /// </summary>
        public string OperatingGrade { get; set; }

        /// <summary>
        /// 切口等级
        /// </summary>
        public string IncisionGrade { get; set; }

        /// <summary>
        /// 压力性损伤评分
        /// </summary>
        public string PressureScore { get; set; }

        /// <summary>
        /// 压力性损伤评分评估
        /// </summary>
        public string PressureAssessment { get; set; }

        /// <summary>
        /// 备血情况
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
        /// 传染病
        /// </summary>
        public string ContagionDiseases { get; set; }

        /// <summary>
        /// 核酸结果
        /// </summary>
        public string NucleicResult { get; set; }

        /// <summary>
        /// 手术开始时间
        /// </summary>
        public DateTime? OperationDate { get; set; }

        /// <summary>
        /// 预计手术开始时间
        /// </summary>
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// 预计手术结束时间
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 手术费用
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
        /// 新增日期
        /// </summary>
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? EditDate { get; set; }

        /// <summary>
        /// 是否已推送
        /// </summary>
        public bool IsPushed { get; set; }
    }
}
