// Stand-in for the Dry framework: the value wrappers that the contracts use.
namespace Dry.Core.Model;

/// <summary>A given value: a null wrapper means "not given", a null Value means "set to null" or "is null".</summary>
public class DryData<T>
{
    public T Value { get; set; } = default!;
}

public class KeyData<TKey, TValue>
{
    public TKey Key { get; set; } = default!;

    public TValue Value { get; set; } = default!;
}

public class CodeData<T>
{
    public string Code { get; set; } = null!;

    public T Data { get; set; } = default!;
}

public class CodeNameData<T>
{
    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public T Data { get; set; } = default!;
}
