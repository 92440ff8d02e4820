using System.Linq.Expressions;
using System.Reflection;

namespace Rendanix.DataCenter.Application.Services;

/// <summary>
/// The conventions that the services share: the query DTOs' filters, the default order and the
/// import upsert.
/// </summary>
public static class QueryableExtensions
{
    /// <summary>
    /// Applies each filter of the query DTO whose name, less its suffix, names a property of the
    /// entity, but for those the caller applies itself. Null, a null array, a plain false and a
    /// value type's default apply nothing.
    /// </summary>
    public static IQueryable<T> Filter<T>(this IQueryable<T> source, object? query, params string[] applied)
    {
        if (query == null)
        {
            return source;
        }
        var entity = Expression.Parameter(typeof(T), "e");
        if (typeof(T).GetProperty("IsDel") != null && query.GetType().GetProperty("IsDel") == null && query.GetType().GetProperty("IsDelete") == null)
        {
            source = source.Where(Expression.Lambda<Func<T, bool>>(Expression.Not(Expression.Property(entity, "IsDel")), entity));
        }
        foreach (var property in query.GetType().GetProperties())
        {
            var value = property.GetValue(query);
            var type = property.PropertyType;
            if (value == null || applied.Contains(property.Name) || (type.IsValueType && Nullable.GetUnderlyingType(type) == null && value.Equals(Activator.CreateInstance(type))))
            {
                continue;
            }
            var condition = Condition(entity, property.Name == "IsDelete" ? "IsDel" : property.Name, value, query);
            if (condition != null)
            {
                source = source.Where(Expression.Lambda<Func<T, bool>>(condition, entity));
            }
        }
        return source;
    }

    static Expression? Condition(ParameterExpression entity, string name, object value, object query)
    {
        if (Member(entity, name, value) is { } equal)
        {
            return value is Array values ? In(equal, values) : Expression.Equal(equal, Value(value, equal.Type));
        }
        if (value is Array array)
        {
            if (name.EndsWith("NotEquals") && Member(entity, name[..^9], value) is { } notIn)
            {
                return Expression.Not(In(notIn, array));
            }
            var one = new[] { name[..^1], name.EndsWith("es") ? name[..^2] : "", name.EndsWith("ies") ? name[..^3] + "y" : "" }
                .Select(n => Member(entity, n, value)).FirstOrDefault(m => m != null);
            return one == null ? null : In(one, array);
        }
        if (name.EndsWith("GreaterEqualToday") || name.EndsWith("LessTomorrow"))
        {
            var today = name.EndsWith("GreaterEqualToday");
            var field = Member(entity, name[..^(today ? 17 : 12)], DateTime.Now);
            if (field == null || !(bool)value)
            {
                return null;
            }
            var bound = DateTime.Today.AddDays(today ? 0 : 1)
                .AddHours(Offset(query, name + "AddHour")).AddMinutes(Offset(query, name + "AddMinute"));
            return today ? Expression.GreaterThanOrEqual(field, Value(bound, field.Type)) : Expression.LessThan(field, Value(bound, field.Type));
        }
        foreach (var (suffix, compare) in Comparisons)
        {
            if (name.EndsWith(suffix) && Member(entity, name[..^suffix.Length], value) is { } field)
            {
                return compare(field, Value(value, field.Type));
            }
        }
        return null;
    }

    static readonly (string, Func<Expression, Expression, Expression>)[] Comparisons =
    [
        ("GreaterEqual", Expression.GreaterThanOrEqual),
        ("Less", Expression.LessThan),
        ("NotEqual", Expression.NotEqual),
        ("Like", (field, value) => Expression.Call(field, nameof(string.Contains), null, value)),
    ];

    static int Offset(object query, string name) => query.GetType().GetProperty(name)?.GetValue(query) as int? ?? 0;

    /// <summary>The entity's property of that name, where it can take the value's type.</summary>
    static MemberExpression? Member(Expression entity, string name, object value)
    {
        var property = name.Length > 0 ? entity.Type.GetProperty(name) : null;
        var type = value is Array array ? array.GetType().GetElementType()! : value.GetType();
        var field = property == null ? null : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        return field == (Nullable.GetUnderlyingType(type) ?? type) ? Expression.Property(entity, property!) : null;
    }

    static Expression In(MemberExpression field, Array values)
    {
        var list = Array.CreateInstance(field.Type, values.Length);
        for (var i = 0; i < values.Length; i++)
        {
            list.SetValue(values.GetValue(i), i);
        }
        return Expression.Call(typeof(Enumerable), nameof(Enumerable.Contains), [field.Type], Value(list, list.GetType()), field);
    }

    /// <summary>A value the query takes as a parameter.</summary>
    public static Expression Value(object? value, Type type) =>
        Expression.Property(Expression.Constant(Activator.CreateInstance(typeof(Holder<>).MakeGenericType(type), value)), "Value");

    class Holder<TValue>(TValue value)
    {
        public TValue Value { get; } = value;
    }

    /// <summary>Orders by Sort or Order where the entity has one, then by its key.</summary>
    public static IOrderedQueryable<T> OrderByDefault<T>(this IQueryable<T> source, DbContext db)
    {
        var names = db.Model.FindEntityType(typeof(T))!.FindPrimaryKey()!.Properties.Select(p => p.Name)
            .Prepend(typeof(T).GetProperty("Sort") != null ? "Sort" : typeof(T).GetProperty("Order") != null ? "Order" : null)
            .OfType<string>();
        var first = true;
        foreach (var name in names)
        {
            var entity = Expression.Parameter(typeof(T), "e");
            var key = Expression.Lambda(Expression.Property(entity, name), entity);
            source = source.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), first ? "OrderBy" : "ThenBy",
                [typeof(T), key.ReturnType], source.Expression, Expression.Quote(key)));
            first = false;
        }
        return (IOrderedQueryable<T>)source;
    }

    /// <summary>
    /// Upserts each record by the entity that <paramref name="find"/> matches: a new row gets its
    /// CreateDate or AddTime, every write its EditDate or UpdateTime and InfoSource 1 (imported), and
    /// the same-named fields are copied. Returns the number of records written.
    /// </summary>
    public static async Task<int> ImportAsync<TEntity, TDto>(this DbContext db, TDto[] dtos, Func<TDto, Expression<Func<TEntity, bool>>> find,
        Action<TDto, TEntity>? fill = null) where TEntity : class, new()
    {
        foreach (var dto in dtos)
        {
            var match = find(dto);
            var entity = db.Set<TEntity>().Local.FirstOrDefault(match.Compile()) ?? await db.Set<TEntity>().FirstOrDefaultAsync(match);
            var added = entity == null;
            entity ??= new TEntity();
            if (added)
            {
                Stamp(entity, "CreateDate", "AddTime");
            }
            dto.Adapt(entity);
            Stamp(entity, "EditDate", "UpdateTime");
            typeof(TEntity).GetProperty("InfoSource")?.SetValue(entity, (int)DataSource.基础数据接口导入);
            fill?.Invoke(dto, entity);
            if (added)
            {
                db.Add(entity);
            }
        }
        await db.SaveChangesAsync();
        return dtos.Length;
    }

    /// <summary>Sets the entity's time fields of those names to now.</summary>
    public static void Stamp(object entity, params string[] names)
    {
        foreach (var property in names.Select(n => entity.GetType().GetProperty(n)).OfType<PropertyInfo>())
        {
            property.SetValue(entity, DateTime.Now);
        }
    }

    /// <summary>Sets each entity field whose <see cref="DryData{T}"/> the edit DTO gives to its value.</summary>
    public static void ApplyEdit(this object entity, object editDto)
    {
        foreach (var property in editDto.GetType().GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DryData<>)))
        {
            if (property.GetValue(editDto) is { } data)
            {
                entity.GetType().GetProperty(property.Name)!.SetValue(entity, data.GetType().GetProperty("Value")!.GetValue(data));
            }
        }
        Stamp(entity, "EditDate", "UpdateTime");
    }

    /// <summary>The row with that key, or a <see cref="ValidationException"/> with the message.</summary>
    public static async Task<T> GetAsync<T>(this DbContext db, object key, string message) where T : class =>
        await db.Set<T>().FindAsync(key) ?? throw new ValidationException(message);

    /// <summary>The organizations of those codes, by code.</summary>
    public static Task<Dictionary<string, OrganizationDto>> OrganizationsAsync(this DataCenterDbContext db, IEnumerable<string?> codes)
    {
        var list = codes.Distinct().ToArray();
        return db.Organizations.Where(o => list.Contains(o.OrgCode)).ToDictionaryAsync(o => o.OrgCode, o => o.Adapt<OrganizationDto>());
    }

    /// <summary>The patients of those codes, by code.</summary>
    public static Task<Dictionary<string, PatientInfoDto>> PatientsAsync(this DataCenterDbContext db, IEnumerable<string?> codes)
    {
        var list = codes.Distinct().ToArray();
        return db.PatientInfos.Where(p => list.Contains(p.PatientCode)).ToDictionaryAsync(p => p.PatientCode, p => p.Adapt<PatientInfoDto>());
    }

    /// <summary>The bed numbers of those beds, by bed code.</summary>
    public static Task<Dictionary<string, string?>> BedNosAsync(this DataCenterDbContext db, IEnumerable<string?> codes)
    {
        var list = codes.Distinct().ToArray();
        return db.BedInfos.Where(b => list.Contains(b.BedCode)).ToDictionaryAsync(b => b.BedCode, b => b.BedNo);
    }

    /// <summary>
    /// Keeps the records whose patient is on record and not deleted, in a bed, of that status or of
    /// one of those statuses, as asked; nothing asked keeps all.
    /// </summary>
    public static IQueryable<T> ByPatient<T>(this IQueryable<T> source, DataCenterDbContext db, bool excludeNoPatient,
        PatientStatus? status, PatientStatus[]? statuses = null, bool excludeNoBed = false) where T : class
    {
        if (!excludeNoPatient && !excludeNoBed && status == null && statuses == null)
        {
            return source;
        }
        var patients = db.PatientInfos.Where(p => !p.IsDel);
        if (excludeNoBed)
        {
            patients = patients.Where(p => p.BedCode != null);
        }
        if (status != null)
        {
            patients = patients.Where(p => p.PatientStatus == status);
        }
        if (statuses != null)
        {
            patients = patients.Where(p => statuses.Contains(p.PatientStatus));
        }
        return source.Where(e => patients.Any(p => p.PatientCode == EF.Property<string>(e, "PatientCode")));
    }
}
