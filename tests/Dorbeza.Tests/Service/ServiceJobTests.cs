/*
 * Exercises the service one job at a time through a real PipeClient on its pipe. Each test
 * connects, sends an action, then blocks in WaitFor until a matching DownloadStatusMessage,
 * AlertMessage or state update arrives. It then checks files under the download or effect
 * locations, or state read from the fixture's services. All tests share the fixture's one host,
 * file server and log queue, so each uses its own item ids and filters messages by them. To show
 * that something did not arrive, a test sends a ForceItemStateAction and waits for its echo as a
 * marker, since the service answers actions in turn.
 */
using Dorbeza.Common;
using Dorbeza.Common.Messages;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Dorbeza.Service.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Dorbeza.Tests.Service;

/// <summary>
/// Each job of the service once, from a client on the real pipe through the service's classes
/// and the engine stand-in.
/// </summary>
[Collection("Service")]
public class ServiceJobTests(ServiceFixture fixture)
{
    /// <summary>
    /// A four-part version used for every item the tests send.
    /// </summary>
    private static readonly DorbezaVersion Version1 = new(1, 0, 0, 0);

    /// <summary>
    /// Installed effects end up under the effect install location, in a folder named after the item
    /// id.
    /// </summary>
    private static string EffectFile(string id, string name) =>
        Path.Combine(Constants.DefaultEffectInstallLocation, id, name);

    [Fact]
    public async Task ConnectingClientReceivesTheKnownItemsState()
    {
        using var client = await PipeClient.ConnectAsync();

        // A client receives the service's state on connecting, so the first UpdateAppStateAction
        // is enough.
        var state = client.WaitFor<UpdateAppStateAction>(_ => true);

        // The seeded item is the one the fixture wrote to the engine's .dlcache before the service
        // started.
        var seeded = Assert.Single(state.AppState.Items, x => x.Id == ServiceFixture.SeededId);
        Assert.Equal(DorbezaDownloaderDownloadState.Installed, seeded.State);
        Assert.Equal(DorbezaDownloaderItemType.Effect, seeded.ItemType);
    }

    [Fact]
    public async Task StartDownloadReportsProgressThenInstalled()
    {
        using var client = await PipeClient.ConnectAsync();
        // 512 KiB served in 16 KiB chunks with 10 ms after each is 32 chunks, about 320 ms, long
        // enough to catch Downloading with progress and a speed.
        var (url, data) = fixture.FileServer.Add("library-start.zip", 512 * 1024, delayPerChunkMs: 10);

        // A library, as the apps send it, has no install location: it stays where it was downloaded.
        client.Send(new StartDownloadAction("library-start", DorbezaDownloaderItemType.Library, "Library Start", url, Version1));

        // WaitFor searches all messages received so far, so these three waits prove each state
        // arrived, not their order.
        client.WaitFor<DownloadStatusMessage>(x => x.Id == "library-start" && x.State == DorbezaDownloaderDownloadState.Waiting);
        client.WaitFor<DownloadStatusMessage>(x => x.Id == "library-start" && x.State == DorbezaDownloaderDownloadState.Downloading && x.Progress > 0 && x.BytesPerSecond > 0);
        client.WaitFor<DownloadStatusMessage>(x => x.Id == "library-start" && x.State == DorbezaDownloaderDownloadState.Installed);
        // A library is left in the download location, in a folder named after its id, with the
        // bytes unchanged.
        Assert.Equal(data, File.ReadAllBytes(Path.Combine(Constants.DefaultDorbezaDownloadLocation, "library-start", "library-start.zip")));
    }

    [Fact]
    public async Task PausedDownloadResumesWhereItStopped()
    {
        using var client = await PipeClient.ConnectAsync();
        // 2 MiB is 128 chunks of 16 KiB; at 20 ms each the transfer takes about 2.5 s, so the
        // pause lands mid-download.
        var (url, data) = fixture.FileServer.Add("effect-pause.vst3", 2 * 1024 * 1024, delayPerChunkMs: 20);
        client.Send(new StartDownloadAction("effect-pause", DorbezaDownloaderItemType.Effect, "Effect Pause", url, Version1));
        client.WaitFor<DownloadStatusMessage>(x => x.Id == "effect-pause" && x.State == DorbezaDownloaderDownloadState.Downloading && x.Progress > 0);

        client.Send(new PauseDownloadAction("effect-pause", "Effect Pause", DorbezaDownloaderItemType.Effect));
        client.WaitFor<DownloadStatusMessage>(x => x.Id == "effect-pause" && x.State == DorbezaDownloaderDownloadState.Paused);
        var partial = Path.Combine(Constants.DefaultDorbezaDownloadLocation, "effect-pause", "effect-pause.vst3");
        // The partial file must hold some bytes but not all of them, proving the pause interrupted
        // a transfer in progress.
        Assert.InRange(new FileInfo(partial).Length, 1, data.Length - 1);

        // Resuming requests the rest with a Range header, which the file server answers with 206
        // from that offset.
        client.Send(new ResumeDownloadAction("effect-pause", "Effect Pause", DorbezaDownloaderItemType.Effect));
        client.WaitFor<DownloadStatusMessage>(x => x.Id == "effect-pause" && x.State == DorbezaDownloaderDownloadState.Installed);
        // The finished effect sits in the effect install location with exactly the served bytes.
        Assert.Equal(data, File.ReadAllBytes(EffectFile("effect-pause", "effect-pause.vst3")));
    }

    [Fact]
    public async Task DeleteRemovesTheInstalledItem()
    {
        using var client = await PipeClient.ConnectAsync();
        var source = Path.Combine(TestHome.Path, "effect-delete.vst3");
        File.WriteAllBytes(source, new byte[1000]);
        // A file URI lets this download come from disk instead of the file server.
        client.Send(new StartDownloadAction("effect-delete", DorbezaDownloaderItemType.Effect, "Effect Delete", new Uri(source).AbsoluteUri, Version1));
        client.WaitFor<DownloadStatusMessage>(x => x.Id == "effect-delete" && x.State == DorbezaDownloaderDownloadState.Installed);
        Assert.True(File.Exists(EffectFile("effect-delete", "effect-delete.vst3")));

        client.Send(new DeleteDownloadAction("effect-delete", "Effect Delete", DorbezaDownloaderItemType.Effect, true));

        // Deleting reports the state None and removes the item from the state manager as well.
        client.WaitFor<DownloadStatusMessage>(x => x.Id == "effect-delete" && x.State == DorbezaDownloaderDownloadState.None);
        Assert.False(File.Exists(EffectFile("effect-delete", "effect-delete.vst3")));
        Assert.Null(fixture.Services.GetRequiredService<ZalraVexStateManager>().GetItemState(DorbezaDownloaderItemType.Effect, "effect-delete"));
    }

    [Fact]
    public async Task HiddenDownloadIsRecordedWithoutBeingStartedOrReported()
    {
        using var client = await PipeClient.ConnectAsync();
        var (url, _) = fixture.FileServer.Add("effect-hidden.vst3", 1000);

        client.Send(new RegisterHiddenDownloadAction("effect-hidden", DorbezaDownloaderItemType.Effect, "Effect Hidden", url, Version1));
        // Deleting it succeeds (no alert), so the engine knows it; a forced state afterwards marks
        // the point by which anything about the hidden item would have arrived.
        client.Send(new DeleteDownloadAction("effect-hidden", "Effect Hidden", DorbezaDownloaderItemType.Effect, false));
        // Its status message marks the point by which anything about the hidden item would already
        // have arrived.
        client.Send(new ForceItemStateAction(DorbezaDownloaderItemType.Effect, "hidden-sync", "Sync", Version1, DorbezaDownloaderDownloadState.Installed));
        client.WaitFor<DownloadStatusMessage>(x => x.Id == "hidden-sync");

        Assert.Empty(client.Received<DownloadStatusMessage>(x => x.Id == "effect-hidden"));
        Assert.Empty(client.Received<AlertMessage>(x => x.Description.Contains("effect-hidden")));
        // Nothing was started, so no folder for the item exists in the download location.
        Assert.False(Directory.Exists(Path.Combine(Constants.DefaultDorbezaDownloadLocation, "effect-hidden")));
    }

    [Fact]
    public async Task ForcedStateReachesTheClientAndTheState()
    {
        using var client = await PipeClient.ConnectAsync();

        // A forced state is reported to clients and stored, even for an item that was never
        // downloaded.
        client.Send(new ForceItemStateAction(DorbezaDownloaderItemType.Sampler, "sampler-forced", "Forced", Version1, DorbezaDownloaderDownloadState.UpdateAvailable));

        client.WaitFor<DownloadStatusMessage>(x => x.Id == "sampler-forced" && x.State == DorbezaDownloaderDownloadState.UpdateAvailable);
        Assert.Equal(DorbezaDownloaderDownloadState.UpdateAvailable,
            fixture.Services.GetRequiredService<ZalraVexStateManager>().GetItemState(DorbezaDownloaderItemType.Sampler, "sampler-forced")!.State);
    }

    [Fact]
    public async Task ChangedCommonSettingsReachTheEngine()
    {
        using var client = await PipeClient.ConnectAsync();
        var settings = fixture.Services.GetRequiredService<CommonSettingsService>();
        var newLocation = Path.Combine(TestHome.Path, "other-downloads");
        // The shared settings file is saved first so the finally block can restore it for other
        // tests.
        var original = File.ReadAllText(settings.SettingLocation);
        try
        {
            // A client writes the shared settings file, then tells the service.
            File.WriteAllText(settings.SettingLocation, $$"""{ "DorbezaDownloadLocation": "{{newLocation}}", "EnableCommunityAcceleration": true }""");
            // The service rereads the settings file only when told, after the file is written.
            client.Send(new CommonSettingChangedAction());
            // Its status message marks that the settings change has been handled.
            client.Send(new ForceItemStateAction(DorbezaDownloaderItemType.Content, "settings-sync", "Sync", Version1, DorbezaDownloaderDownloadState.Installed));
            client.WaitFor<DownloadStatusMessage>(x => x.Id == "settings-sync");

            Assert.Equal(newLocation, settings.DorbezaDownloadLocation);
            // The state file moves with the download location: it now lists the marker item.
            Assert.Contains("settings-sync", File.ReadAllText(Path.Combine(newLocation, ".dlcache")));
            Assert.True(Directory.Exists(Path.Combine(newLocation, "Dorbeza Hub Downloads")));
            // The community acceleration setting from the file reaches the engine, which logs this
            // line.
            Assert.Contains(fixture.Logs, x => x == "Community distribution is on");
        }
        finally
        {
            File.WriteAllText(settings.SettingLocation, original);
            // Reloads the restored file so the shared settings service matches it again.
            settings.Reload(false);
        }
    }

    [Fact]
    public async Task ServiceCacheKeyIsSetAndRemoved()
    {
        using var client = await PipeClient.ConnectAsync();
        var cache = fixture.Services.GetRequiredService<MemoryCacheManager>();

        // Write is what the clients send for Set.
        client.Send(new UpdateServiceCacheAction(UpdateServiceCacheAction.Mode.Write, "app_type_test", "Exe"));
        // SpinUntil gives up after 10 s and its result is ignored; the assertion that follows
        // reports a timeout.
        SpinWait.SpinUntil(() => cache.GetValue("app_type_test") == "Exe", 10000);
        Assert.Equal("Exe", cache.GetValue("app_type_test"));

        // A removal carries no value, only the key.
        client.Send(new UpdateServiceCacheAction(UpdateServiceCacheAction.Mode.Remove, "app_type_test", null));
        SpinWait.SpinUntil(() => cache.GetValue("app_type_test") == null, 10000);
        Assert.Null(cache.GetValue("app_type_test"));
    }

    [Fact]
    public async Task FailedStartAnswersWithAnAlert()
    {
        using var client = await PipeClient.ConnectAsync();

        // The file server has no such file and answers 404, so the download fails.
        client.Send(new StartDownloadAction("effect-missing", DorbezaDownloaderItemType.Effect, "Effect Missing",
            $"http://127.0.0.1:{fixture.FileServer.Port}/missing.vst3", Version1));

        client.WaitFor<DownloadStatusMessage>(x => x.Id == "effect-missing" && x.State == DorbezaDownloaderDownloadState.Failed);
        client.WaitFor<AlertMessage>(x => x.Description.Contains("effect-missing"));
    }

    [Fact]
    public async Task ActionOnUnknownItemAnswersWithAnAlert()
    {
        using var client = await PipeClient.ConnectAsync();

        // No item has this id, so the service can only answer with an alert naming it.
        client.Send(new PauseDownloadAction("no-such-item", "Nothing", DorbezaDownloaderItemType.Effect));

        var alert = client.WaitFor<AlertMessage>(x => x.Description.Contains("no-such-item"));
        Assert.StartsWith("Unable to pause download", alert.Description);
    }

    [Fact]
    public async Task ApplicationInstallReachesTheEngineAndFailsWithoutAnInstaller()
    {
        using var client = await PipeClient.ConnectAsync();
        var (url, _) = fixture.FileServer.Add("app.zip", 1000);

        // A zip application is sent with an empty string where a path could go.
        client.Send(new InstallApplicationAction("app-install", "App", url, Version1, "", false, "app", ApplicationType.Zip));

        // Applications have no install location; on Linux no installer takes the request.
        client.WaitFor<DownloadStatusMessage>(x => x.Id == "app-install" && x.State == DorbezaDownloaderDownloadState.Failed);
        // The failure is also reported as an alert naming the item.
        client.WaitFor<AlertMessage>(x => x.Description.Contains("app-install"));
    }
}
