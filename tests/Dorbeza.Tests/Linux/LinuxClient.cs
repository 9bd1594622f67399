using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Headless;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using Dorbeza.Client.Linux;
using Dorbeza.Client.Linux.Views;

[assembly: AvaloniaTestApplication(typeof(Dorbeza.Tests.Linux.LinuxClient))]
// One app (and one engine) for all Linux client tests, as the program runs them.
[assembly: AvaloniaTestIsolation(AvaloniaTestIsolationLevel.PerAssembly)]

namespace Dorbeza.Tests.Linux;

/// <summary>
/// The Linux client as the tests run it: its App (with App.ConfigureServices) on Avalonia's
/// headless platform, its catalogue setting pointed at <see cref="TestCatalogue"/>, and its start
/// (App.OnFrameworkInitializationCompleted) run once through a desktop lifetime.
/// </summary>
public static class LinuxClient
{
    public static TestCatalogue Catalogue { get; } = new();

    public static ClassicDesktopStyleApplicationLifetime Lifetime { get; } = new();

    public static AppBuilder BuildAvaloniaApp()
    {
        Environment.SetEnvironmentVariable(App.CosmosApiUrlSetting, Catalogue.GraphQLUrl);
        // Settings the client's earlier version kept in its own folder, for the start's migration.
        var oldSettings = Directory.CreateDirectory(Path.Combine(TestHome.Path, ".local", "share", "dorbeza-sounds-manager"));
        File.WriteAllText(Path.Combine(oldSettings.FullName, "settings.json"), """{ "AutomaticallyKeepApplicationsUpToDate": true }""");
        _ = OpenWindows.All;
        // The program's start runs through a desktop lifetime, as Program.Main gives it.
        var builder = AppBuilder.Configure<App>().UseHeadless(new AvaloniaHeadlessPlatformOptions());
        // The headless session sets the app up without a lifetime; this is the one
        // SetupWithLifetime would give it.
        typeof(AppBuilder).GetField("_lifetime", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!
            .SetValue(builder, Lifetime);
        return builder;
    }

    /// <summary>Waits for the program's start (run when the session sets the app up) and returns its main window.</summary>
    public static async Task<MainWindow> StartAsync()
    {
        var app = App.Current;
        await WaitUntilAsync(() => app.DorbezaWindow is { IsVisible: true },
            message: $"The main window did not open (lifetime: {app.ApplicationLifetime?.GetType().Name})");
        return app.DorbezaWindow!;
    }

    /// <summary>Lets the UI thread run until the condition holds (or fails after 15 s).</summary>
    public static async Task WaitUntilAsync(Func<bool> condition, int timeoutMs = 15000, string message = "Condition not met in time")
    {
        var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        while (!condition())
        {
            if (DateTime.UtcNow > end)
                throw new TimeoutException(message);
            Dispatcher.UIThread.RunJobs();
            await Task.Delay(20);
        }
    }

    /// <summary>
    /// Raises the lifetime's Exit as a shutdown does, without ending the dispatcher that the
    /// other tests run on.
    /// </summary>
    public static void RaiseExit()
    {
        var exit = (MulticastDelegate?)typeof(ClassicDesktopStyleApplicationLifetime)
            .GetField("Exit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!
            .GetValue(Lifetime);
        exit?.DynamicInvoke(Lifetime, new ControlledApplicationLifetimeExitEventArgs(0));
    }

    /// <summary>Clicks the button with this content in the newest open window that has one.</summary>
    public static void ClickDialogButton(string content)
    {
        var button = OpenWindows.All.AsEnumerable().Reverse()
            .SelectMany(w => w.GetLogicalDescendants().OfType<Button>())
            .First(b => Equals(b.Content, content));
        button.RaiseEvent(new Avalonia.Interactivity.RoutedEventArgs(Button.ClickEvent));
    }
}

/// <summary>
/// The windows that are open, as the tests look for dialogs among them.
/// </summary>
public static class OpenWindows
{
    private static readonly List<Window> _windows = new();

    static OpenWindows()
    {
        Window.WindowOpenedEvent.AddClassHandler<Window>((w, _) => _windows.Add(w));
        Window.WindowClosedEvent.AddClassHandler<Window>((w, _) => _windows.Remove(w));
    }

    public static IReadOnlyList<Window> All => _windows;
}

/// <summary>
/// The catalogue API for the tests: a GraphQL endpoint on 127.0.0.1 that answers SearchLibraries
/// from <see cref="Libraries"/> (filtered by the ids the query passes), records every operation
/// name it is sent, and serves the libraries' package files under /files.
/// </summary>
public class TestCatalogue
{
    private readonly HttpListener _listener = new();
    private readonly List<string> _operations = new();

    public record Library(string Id, string Title, string Version);

    public List<Library> Libraries { get; } = new()
    {
        new("lib-a", "Alpha Strings", "1.1.0"),
        new("lib-b", "Beta Piano", "2.0.0"),
    };

    /// <summary>Answers every operation with a GraphQL error.</summary>
    public bool Failing { get; set; }

    /// <summary>Holds every GraphQL answer back this long.</summary>
    public int DelayMs { get; set; }

    /// <summary>Serves package files slowly (64 KB every 100 ms), so a download can be watched.</summary>
    public bool SlowFiles { get; set; }

    /// <summary>Answers package file requests with a server error, as a package server that is down.</summary>
    public bool FilesDown { get; set; }

    public string BaseUrl { get; }

    public string GraphQLUrl => BaseUrl + "graphql";

    public TestCatalogue()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        BaseUrl = $"http://127.0.0.1:{port}/";
        _listener.Prefixes.Add(BaseUrl);
        _listener.Start();
        _ = Task.Run(ListenAsync);
    }

    public List<string> Operations
    {
        get { lock (_operations) return _operations.ToList(); }
    }

    private async Task ListenAsync()
    {
        while (_listener.IsListening)
        {
            var context = await _listener.GetContextAsync();
            _ = Task.Run(() => AnswerAsync(context));
        }
    }

    private async Task AnswerAsync(HttpListenerContext context)
    {
        try
        {
            if (context.Request.Url!.AbsolutePath.StartsWith("/files/"))
            {
                await ServeFileAsync(context);
                return;
            }

            using var body = await JsonDocument.ParseAsync(context.Request.InputStream);
            var operation = body.RootElement.GetProperty("operationName").GetString() ?? "";
            // A settings change is recorded with its setting and value, e.g. "AnalyticsAppSettingsChange AppLanguage=en-US".
            var recorded = body.RootElement.GetProperty("variables").TryGetProperty("settingOption", out var option)
                ? $"{operation} {option}={body.RootElement.GetProperty("variables").GetProperty("settingValue")}"
                : operation;
            lock (_operations) _operations.Add(recorded);

            if (DelayMs > 0)
                await Task.Delay(DelayMs);

            string reply;
            if (Failing)
                reply = """{"errors":[{"message":"The catalogue is down"}]}""";
            else if (operation == "SearchLibraries")
                reply = SearchLibraries(body.RootElement.GetProperty("variables"));
            else
                reply = """{"data":{}}""";

            var bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "application/json";
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
        }
        catch
        {
            context.Response.Abort();
        }
    }

    private async Task ServeFileAsync(HttpListenerContext context)
    {
        if (FilesDown)
        {
            context.Response.StatusCode = 503;
            context.Response.Close();
            return;
        }

        var content = new byte[SlowFiles ? 2 * 1024 * 1024 : 64 * 1024];
        context.Response.ContentLength64 = content.Length;
        for (var offset = 0; offset < content.Length; offset += 64 * 1024)
        {
            await context.Response.OutputStream.WriteAsync(content.AsMemory(offset, 64 * 1024));
            if (SlowFiles)
                await Task.Delay(100);
        }
        context.Response.Close();
    }

    private string SearchLibraries(JsonElement variables)
    {
        var ids = variables.TryGetProperty("filter", out var filter) && filter.ValueKind == JsonValueKind.Object &&
                  filter.TryGetProperty("ids", out var idList) && idList.ValueKind == JsonValueKind.Array
            ? idList.EnumerateArray().Select(x => x.GetString()).ToHashSet()
            : null;

        var items = new JsonArray();
        foreach (var library in Libraries.Where(x => ids is null || ids.Contains(x.Id)))
        {
            items.Add(new JsonObject
            {
                ["__typename"] = "Library", ["id"] = library.Id, ["title"] = library.Title, ["isHero"] = false,
                ["heroText"] = library.Title + " subtitle", ["imageUrl"] = null, ["imageMirrorUrls"] = new JsonArray(),
                ["logoImageUrl"] = null, ["logoImageMirrorUrls"] = new JsonArray(), ["heroImageUrl"] = null,
                ["heroImageMirrorUrls"] = new JsonArray(), ["updatedDate"] = "2026-11-30T10:00:00Z",
                ["latestBetaVersion"] = null,
                ["latestReleasedVersion"] = new JsonObject
                {
                    ["__typename"] = "LibraryVersion", ["id"] = library.Id + "-" + library.Version,
                    ["libraryId"] = library.Id, ["status"] = "released", ["overview"] = library.Title + " overview",
                    ["version"] = library.Version, ["releaseDate"] = "2026-11-30T10:00:00Z",
                    ["updatedDate"] = "2026-11-30T10:00:00Z", ["partner"] = "Partner", ["partnerWebsite"] = BaseUrl,
                    ["demos"] = new JsonArray(), ["features"] = new JsonArray("Legato"), ["instruments"] = new JsonArray(),
                    ["packageMusedownloadUrl"] = $"{BaseUrl}files/{library.Id}-{library.Version}.zip",
                    ["genre"] = new JsonObject
                    {
                        ["__typename"] = "LibraryGenre", ["id"] = "genre", ["title"] = "Genre", ["imageUrl"] = null,
                        ["imageMirrorUrls"] = new JsonArray()
                    },
                    ["downloadSize"] = 65536, ["packageFileSize"] = 65536,
                },
            });
        }

        var reply = new JsonObject
        {
            ["data"] = new JsonObject
            {
                ["libraries_search"] = new JsonObject
                {
                    ["__typename"] = "LibrariesSearchResult", ["items"] = items, ["totalCount"] = items.Count
                }
            }
        };
        return reply.ToJsonString();
    }
}
