// Stand-in for the Dry framework: the DTO markers and query bases that the contracts use.
namespace Dry.Application.Contracts.Dtos;

public interface IResultDto { }

public interface IQueryDto { }

public interface ICreateDto { }

public interface IEditDto { }

public class QueryDto<TKey> : IQueryDto { }

public class ObjKeyQueryDto<TKey> : IQueryDto { }

public class SortDto<TField>
{
    public TField Field { get; set; } = default!;

    public bool Desc { get; set; }
}
