using System.Net;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Time.Testing;
using SmartData.Server;

namespace SmartData.Console.Tests;

/// <summary>The example host as it is joined, with a data folder and a clock of its own: nothing fires unless a test advances Clock.</summary>
public sealed class ConsoleApp : IDisposable
{
    private readonly WebApplicationFactory<Program> _factory;

    public ConsoleApp()
    {
        _factory = new WebApplicationFactory<Program>()
            .WithWebHostBuilder(host => host.UseSetting("SmartData:DataFolder", DataFolder)
                .UseSetting("SmartData:MetricsFlushSeconds", FlushSeconds.ToString())
                .ConfigureTestServices(services => services.AddSingleton<TimeProvider>(Clock)));
        Client = _factory.CreateClient();
    }

    /// <summary>Short enough that two flushes come before the example host's first fire.</summary>
    public const int FlushSeconds = 10;
    public string DataFolder { get; } = Directory.CreateTempSubdirectory("smartdata-tests-").FullName;
    public FakeTimeProvider Clock { get; } = new(new DateTimeOffset(2026, 3, 2, 8, 40, 0, TimeSpan.Zero));
    public HttpClient Client { get; }
    public T Get<T>() where T : notnull => _factory.Services.GetRequiredService<T>();
    public DatabaseStore Store => Get<DatabaseStore>();

    /// <summary>GETs a page that must answer 200, and returns its body.</summary>
    public async Task<string> Page(string path, bool htmx = false)
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, path);
        if (htmx) request.Headers.Add("HX-Request", "true");
        using var response = await Client.SendAsync(request);
        var body = await response.Content.ReadAsStringAsync();
        Assert.True(response.StatusCode == HttpStatusCode.OK, $"{path}: {(int)response.StatusCode}\n{body}");
        return WebUtility.HtmlDecode(body);
    }

    /// <summary>POSTs a form and returns the body of its 200 answer.</summary>
    public async Task<string> Post(string path, Dictionary<string, string>? form = null)
    {
        using var response = await Client.PostAsync(path, new FormUrlEncodedContent(form ?? new()));
        var body = await response.Content.ReadAsStringAsync();
        Assert.True(response.StatusCode == HttpStatusCode.OK, $"{path}: {(int)response.StatusCode}\n{body}");
        return WebUtility.HtmlDecode(body);
    }

    public static async Task Eventually(Func<bool> condition, string what)
    {
        for (var i = 0; i < 100 && !condition(); i++) await Task.Delay(100);
        Assert.True(condition(), what);
    }

    public void Dispose()
    {
        _factory.Dispose();
        Directory.Delete(DataFolder, true);
    }
}
