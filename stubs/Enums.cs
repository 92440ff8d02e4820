// Stand-in for the maker's shared enums (Rendanix.Domain.Shared), with the members this product uses.
namespace Rendanix.Domain.Shared
{
    /// <summary>性别</summary>
    public enum Sex
    {
        未知 = 0,
        男 = 1,
        女 = 2
    }
}

namespace Rendanix.Domain.Shared.Enums
{
    /// <summary>在职状态</summary>
    public enum WorkerStatus
    {
        在职 = 1,
        离职 = 2
    }

    /// <summary>人员类型</summary>
    public enum UserType
    {
        医生 = 1,
        护士 = 2,
        医技 = 3,
        行政 = 4
    }

    /// <summary>机构关系的业务类型</summary>
    public enum BizType
    {
        大科治疗组 = 1,
        护理单元治疗组 = 2
    }
}
