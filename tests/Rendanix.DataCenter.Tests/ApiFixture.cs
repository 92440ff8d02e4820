using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;

namespace Rendanix.DataCenter.Tests;

/// <summary>The program on a fresh temporary SQLite file, called over HTTP as a client does.</summary>
public class ApiFixture : WebApplicationFactory<Program>
{
    readonly string path = Path.Combine(Path.GetTempPath(), $"datacenter-{Guid.NewGuid():N}.db");

    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.UseSetting("ConnectionStrings:Default", $"Data Source={path}");

    /// <summary>Posts the body to the route and answers the response.</summary>
    public Task<HttpResponseMessage> Send(string route, object? body = null) =>
        CreateClient().PostAsJsonAsync($"/api/{route}", body);

    /// <summary>Posts the body to the route, expects 200 and answers its JSON.</summary>
    public async Task<JsonNode?> Post(string route, object? body = null)
    {
        var response = await Send(route, body);
        var text = await response.Content.ReadAsStringAsync();
        Assert.True(response.IsSuccessStatusCode, text);
        return text.Length == 0 ? null : JsonNode.Parse(text);
    }

    /// <summary>The values of one field of each element of a JSON array.</summary>
    public static string[] Values(JsonNode? array, string field) => array!.AsArray().Select(n => n![field]!.ToString()).ToArray();

    /// <summary>Posts the body to the route, expects 400 and answers its error messages.</summary>
    public async Task<string[]> Refused(string route, object? body = null)
    {
        var response = await Send(route, body);
        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        return (await response.Content.ReadFromJsonAsync<JsonObject>())!["errors"]!.AsArray().Select(e => (string)e!).ToArray();
    }
}

[CollectionDefinition("api")]
public class ApiCollection : ICollectionFixture<ApiFixture>;
