/*
 * Configures and runs a JSON-over-POST web host. It registers a SQLite DbContext and the
 * application services as scoped. At startup it creates the database if needed and seeds approach
 * ways from a JSON file when that table is empty. It then maps one POST route for each method of
 * every registered service type in the services' namespace. Each route goes through
 * ApiHost.InvokeAsync, which binds arguments from the query string and body, validates the body,
 * calls the method on a service resolved from the request scope, and writes either the method's
 * result or a 400 response with an error list.
 */
using System.Collections;
using System.Reflection;
using System.Text.Json;
using Microsoft.AspNetCore.Http.Json;
using Microsoft.Extensions.Options;
using Rendanix.DataCenter.Application.Services;

// This is a global Mapster rule, set before any Adapt call runs. Every DateTime that a service
// maps to a string property becomes a 24-hour "year-month-day hour:minute:second" text.
TypeAdapterConfig<DateTime, string>.NewConfig().MapWith(date => date.ToString("yyyy-MM-dd HH:mm:ss"));

var builder = WebApplication.CreateBuilder(args);
// The "Default" connection string comes from configuration. Being scoped, one context serves all
// services resolved within the same request.
builder.Services.AddDbContext<DataCenterDbContext>(options => options.UseSqlite(builder.Configuration.GetConnectionString("Default")));
// These registrations do two jobs. They supply constructor dependencies, and they are also the
// list the route loop below enumerates, so an interface left out here gets no endpoint.
builder.Services.AddScoped<IBedInfoAppService, BedInfoAppService>();
builder.Services.AddScoped<IDutyTypeAppService, DutyTypeAppService>();
builder.Services.AddScoped<IFrequencyInfoAppService, FrequencyInfoAppService>();
builder.Services.AddScoped<IFrequencyTimeAppService, FrequencyTimeAppService>();
builder.Services.AddScoped<IOrganizationAppService, OrganizationAppService>();
builder.Services.AddScoped<IOrganizationBizRelationAppService, OrganizationBizRelationAppService>();
builder.Services.AddScoped<IUserInfoAppService, UserInfoAppService>();
builder.Services.AddScoped<IPatientInfoAppService, PatientInfoAppService>();
builder.Services.AddScoped<IWardAppService, WardAppService>();
builder.Services.AddScoped<ITagAppService, TagAppService>();
builder.Services.AddScoped<IPatientAdviceAppService, PatientAdviceAppService>();
builder.Services.AddScoped<IPatientAdviceExecuteAppService, PatientAdviceExecuteAppService>();
builder.Services.AddScoped<IPatientAdviceExecuteLogsAppService, PatientAdviceExecuteLogsAppService>();
builder.Services.AddScoped<IPatientBloodBagInfoAppService, PatientBloodBagInfoAppService>();
builder.Services.AddScoped<IPatientExchangeBedAppService, PatientExchangeBedAppService>();
builder.Services.AddScoped<IPatientExchangeOrgAppService, PatientExchangeOrgAppService>();
builder.Services.AddScoped<IPatientDeliveryAppService, PatientDeliveryAppService>();
builder.Services.AddScoped<IPatientOperationAppService, PatientOperationAppService>();
builder.Services.AddScoped<IPatientPlanOutDateAppService, PatientPlanOutDateAppService>();
builder.Services.AddScoped<IPatientRiskAppService, PatientRiskAppService>();
builder.Services.AddScoped<IPatientSummaryAppService, PatientSummaryAppService>();
builder.Services.AddScoped<IPatientCaseAppService, PatientCaseAppService>();
builder.Services.AddScoped<IPatientCaseItemAppService, PatientCaseItemAppService>();
builder.Services.AddScoped<IPatientCheckoutAppService, PatientCheckoutAppService>();
builder.Services.AddScoped<IPatientCheckoutItemAppService, PatientCheckoutItemAppService>();
builder.Services.AddScoped<IPatientExamineAppService, PatientExamineAppService>();
builder.Services.AddScoped<IPatientExamineReportAppService, PatientExamineReportAppService>();
builder.Services.AddScoped<IPatientMedicalAppService, PatientMedicalAppService>();
builder.Services.AddScoped<IPatientVitalSignsAppService, PatientVitalSignsAppService>();
builder.Services.AddScoped<IPatientSurgeryStageAppService, PatientSurgeryStageAppService>();
builder.Services.AddScoped<IPatientOperationPlateService, PatientOperationPlateService>();
builder.Services.AddScoped<ICostCategoryAppService, CostCategoryAppService>();
builder.Services.AddScoped<IHospitalCostAppService, HospitalCostAppService>();

var app = builder.Build();
// A scoped DbContext cannot be resolved from the root provider outside a request, so startup opens
// its own scope.
using (var scope = app.Services.CreateScope())
{
    var db = scope.ServiceProvider.GetRequiredService<DataCenterDbContext>();
    // EnsureCreated builds the schema only when the database does not exist yet, and leaves an
    // existing one as it is.
    db.Database.EnsureCreated();
    // Seeding only into an empty table keeps restarts from inserting the file's rows again.
    if (!db.ApproachWays.Any())
    {
        // The file is read from the application's output directory. If it is absent, ReadAllText
        // throws and startup stops.
        var approachWays = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "approach-ways.json"));
        // JsonSerializerOptions.Web matches property names case-insensitively and in camelCase, so
        // the file's keys need not match the C# casing.
        db.AddRange(JsonSerializer.Deserialize<ApproachWay[]>(approachWays, JsonSerializerOptions.Web)!);
        db.SaveChanges();
    }
}

// Every method of every registered service interface answers at POST /api/{Service}/{Method}.
foreach (var serviceType in builder.Services.Select(d => d.ServiceType).Where(t => t.Namespace == typeof(IBedInfoAppService).Namespace))
{
    // The leading "I" is dropped, then the service suffix is stripped. For example,
    // IPatientAdviceAppService becomes "PatientAdvice" and IPatientOperationPlateService becomes
    // "PatientOperationPlate".
    var service = serviceType.Name[1..].Replace("AppService", "").Replace("Service", "");
    // GetMethods on an interface returns only the methods it declares, so the interfaces it
    // inherits are added to reach their methods too.
    foreach (var method in serviceType.GetInterfaces().Prepend(serviceType).SelectMany(i => i.GetMethods()))
    {
        // For example, BedInfoAppService.ArrayAsync answers at /api/BedInfo/Array.
        app.MapPost($"/api/{service}/{method.Name.Replace("Async", "")}", context => ApiHost.InvokeAsync(context, serviceType, method));
    }
}

app.Run();

/// <summary>Binds a request to a service method, checks its body and writes the method's result.</summary>
static class ApiHost
{
    public static async Task InvokeAsync(HttpContext context, Type serviceType, MethodInfo method)
    {
        // The host's configured JSON options are used for both reading bodies and writing
        // responses, so naming rules match in both directions.
        var json = context.RequestServices.GetRequiredService<IOptions<JsonOptions>>().Value.SerializerOptions;
        // This list collects DataAnnotations messages and the messages of the caught exceptions;
        // it becomes the body of the 400 response.
        var errors = new List<string>();
        try
        {
            var parameters = method.GetParameters();
            var arguments = new object?[parameters.Length];
            for (var i = 0; i < parameters.Length; i++)
            {
                var type = parameters[i].ParameterType;
                // A simple parameter is read from the query string under its own name; for
                // example, EditAsync(string code, …) reads ?code=. Any other type, including
                // arrays such as params string[], comes from the JSON body.
                if (IsSimple(type))
                {
                    string? text = context.Request.Query[parameters[i].Name!];
                    // A missing or empty value falls back to the declared default, else null.
                    // Reflection passes a zeroed value for a null value-type argument, so a
                    // missing bool arrives as false.
                    arguments[i] = string.IsNullOrEmpty(text) ? (parameters[i].HasDefaultValue ? parameters[i].DefaultValue : null) : Parse(text, type);
                }
                else
                {
                    var body = await new StreamReader(context.Request.Body).ReadToEndAsync();
                    // An empty body is allowed only for a parameter with a default, such as
                    // OrganizationQueryDto? queryDto = null, and then binds as null. Otherwise the
                    // JsonException thrown here is caught below and returned as a 400.
                    arguments[i] = body.Length > 0 ? JsonSerializer.Deserialize(body, type, json)
                        : parameters[i].HasDefaultValue ? null : throw new JsonException("请求体不能为空");
                    Validate(arguments[i], errors);
                }
            }
            // The service method runs only when every body passed validation; otherwise control
            // falls through to the 400 response.
            if (errors.Count == 0)
            {
                // The service is resolved from the request scope, so it shares that request's
                // DbContext. DoNotWrapExceptions lets a ValidationException or ArgumentException
                // thrown by the method reach the catch filter as its own type rather than as
                // TargetInvocationException.
                var task = (Task)method.Invoke(context.RequestServices.GetRequiredService(serviceType), BindingFlags.DoNotWrapExceptions, null, arguments, null)!;
                await task;
                // Task<T> is known only at run time, so its Result is read by reflection. A plain
                // Task writes nothing and leaves an empty 200 response.
                if (method.ReturnType.IsGenericType)
                {
                    var result = task.GetType().GetProperty("Result")!.GetValue(task);
                    // The response is serialized as the declared T rather than as the runtime type
                    // of the result.
                    await context.Response.WriteAsJsonAsync(result, method.ReturnType.GetGenericArguments()[0], json);
                }
                // Returning here skips the 400 path below.
                return;
            }
        }
        catch (Exception e) when (e is ValidationException or JsonException or FormatException or ArgumentException)
        {
            errors.Add(e.Message);
        }
        context.Response.StatusCode = StatusCodes.Status400BadRequest;
        await context.Response.WriteAsJsonAsync(new { errors }, json);
    }

    static bool IsSimple(Type type)
    {
        // Unwrapping Nullable makes int?, BizType? and similar types count as simple, and lets
        // Parse convert to the underlying type.
        type = Nullable.GetUnderlyingType(type) ?? type;
        return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(Guid) || type == typeof(DateTime) || type == typeof(DateOnly) || type == typeof(TimeSpan);
    }

    static object Parse(string text, Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        // Enums parse case-insensitively by name or by number, and DateTime uses the invariant
        // culture. Other types go through Convert.ChangeType, so "true" becomes a bool and "3"
        // becomes an int. Malformed text throws FormatException, which ends up in the 400 list.
        return type.IsEnum ? Enum.Parse(type, text, true)
            : type == typeof(Guid) ? Guid.Parse(text)
            : type == typeof(DateTime) ? DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture)
            : Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>Checks the DataAnnotations of a body, of its array elements and of its nested DTOs.</summary>
    static void Validate(object? value, List<string> errors)
    {
        // Checking for simple types first keeps a string from being walked below as an IEnumerable
        // of chars.
        if (value == null || IsSimple(value.GetType()))
        {
            return;
        }
        // Each element of a collection body, such as an import DTO array, is validated on its own
        // and its messages are added to the same list.
        if (value is IEnumerable items)
        {
            foreach (var item in items)
            {
                Validate(item, errors);
            }
            return;
        }
        var results = new List<ValidationResult>();
        // Passing validateAllProperties as true checks every attribute, not only [Required].
        // TryValidateObject collects failures instead of throwing.
        Validator.TryValidateObject(value, new ValidationContext(value), results, true);
        errors.AddRange(results.Select(r => r.ErrorMessage!));
        // Indexers are skipped because GetValue without index arguments would throw on them. Each
        // remaining non-simple property is validated recursively, so attributes on nested DTOs
        // also count.
        foreach (var property in value.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && !IsSimple(p.PropertyType)))
        {
            Validate(property.GetValue(value), errors);
        }
    }
}
