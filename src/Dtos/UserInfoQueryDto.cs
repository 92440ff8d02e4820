using Rendanix.Domain.Shared;
using Rendanix.Domain.Shared.Enums;
using Dry.Application.Contracts.Dtos;
using System;

namespace Rendanix.DataCenter.Application.Contracts.Dtos
{
    /// <summary>
    /// 用户信息查询Dto
    /// </summary>
    public class UserInfoQueryDto : IQueryDto
    {
        /// <summary>
        /// 加载所属机构
        /// </summary>
        public bool OrganizationLoad { get; set; }

        /// <summary>
        /// 加载关联的机构
        /// </summary>
        public bool OrgCodesLoad { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        public string OrgCode { get; set; }

        /// <summary>
        /// 机构编号集合
        /// </summary>
        public string[] OrgCodes { get; set; }

        /// <summary>
        /// Filters by a single related organisation code, next to UnionOrgCodes. The OrgCodesLoad
        /// flag above loads the related organisations.
        /// </summary>
        public string UnionOrgCode { get; set; }

        /// <summary>
        /// Array form of UnionOrgCode. A null array applies no filter.
        /// </summary>
        public string[] UnionOrgCodes { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 工号集合
        /// </summary>
        public string[] UserCodes { get; set; }

        /// <summary>
        /// 登录名
        /// </summary>
        public string LoginName { get; set; }

        /// <summary>
        /// 用户名模糊查询
        /// UserName like '%{nameLike}%'
        /// </summary>
        public string UserNameLike { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public Sex? Sex { get; set; }

        /// <summary>
        /// 身份证号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 在职状态：在职 离职
        /// </summary>
        public WorkerStatus? WorkerStatus { get; set; }

        /// <summary>
        /// 用户类型
        /// </summary>
        public UserType? UserType { get; set; }

        /// <summary>
        /// 信息来源：his cloud
        /// </summary>
        public int? InfoSource { get; set; }

        /// <summary>
        /// Nullable, so null leaves deleted and live users unfiltered. True or false filters on the
        /// value.
        /// </summary>
        public bool? IsDel { get; set; }

        /// <summary>
        /// Null leaves the nurse-post flag unfiltered.
        /// </summary>
        public bool? IsNurseJob { get; set; }

        /// <summary>
        /// Half-open range on edit date: greater-or-equal here, strictly less on the next line.
        /// Adjacent windows therefore don't overlap.
        /// </summary>
        public DateTime? EditDateGreaterEqual { get; set; }
        /// <summary>
        /// Strictly less, so a window of [day, day+1) covers exactly one day.
        /// </summary>
        public DateTime? EditDateLess { get; set; }

        /// <summary>
        /// 职务代码
        /// </summary>
        public string PostLevelNo { get; set; }

        /// <summary>
        /// PostLevelNo批量查询
        /// </summary>
        public string[] PostLevelNos { get; set; }

        /// <summary>
        /// 职称代码
        /// </summary>
        public string JobTitleNo { get; set; }

        /// <summary>
        /// JobTitleNo批量查询
        /// </summary>
        public string[] JobTitleNos { get; set; }

        /// <summary>
        /// Plain bool, so it defaults to false when omitted.
        /// </summary>
        public bool ExcludeNurseDept { get; set; }

        /// <summary>
        /// Sorting is keyed by UserInfoQuerySortField.
        /// </summary>
        public SortDto<UserInfoQuerySortField> Sort { get; set; }
    }
}
