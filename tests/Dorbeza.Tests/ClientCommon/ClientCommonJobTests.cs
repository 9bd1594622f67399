/*
 * These tests drive the shared client classes resolved from the ClientHarness against the
 * in-process service from ServiceFixture. Most first call Connect so the client has a live pipe,
 * then act through a client class. They then poll with ClientHarness.WaitUntil until the service's
 * answer shows in client state or on disk. Catalogue and image tests fill the harness's in-memory
 * handlers before loading. Tests that change shared settings restore them in finally blocks,
 * because the service and the harness outlive a single test.
 */
using System.Text.Json;
using Dorbeza.Client.Common.Models;
using Dorbeza.Client.Common.Models.Elements;
using Dorbeza.Client.Common.Models.Sections;
using Dorbeza.Client.Common.Services;
using Dorbeza.Client.Common.ViewModels;
using Dorbeza.Client.Common.ViewModels.Tabs;
using Dorbeza.Common;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Dorbeza.Tests.Service;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;

namespace Dorbeza.Tests.ClientCommon;

/// <summary>
/// Each job of the shared client logic once, through 005's own classes: the pipe client talks to
/// the real service running in this process (with the engine stand-in), the catalogue and image
/// hosts are in-memory HTTP handlers.
/// </summary>
[Collection("Service")]
public class ClientCommonJobTests(ServiceFixture service, ClientHarness client) : IClassFixture<ClientHarness>
{
    /// <summary>
    /// Used as the latest version of the effect that the item manager test downloads.
    /// </summary>
    private static readonly DorbezaVersion Version1 = new(1, 0, 0);

    /// <summary>The main view model starts the pipe client; waits for the service connection.</summary>
    private MainViewModel Connect()
    {
        // Resolving the MainViewModel is what starts the pipe client, and its
        // IsDorbezaBackgroundServiceRunning flag is taken as the sign that the connection is up.
        var main = client.Get<MainViewModel>();
        ClientHarness.WaitUntil(() => main.IsDorbezaBackgroundServiceRunning, "the service connection");
        return main;
    }

    [Fact]
    public void ClientConnectsAndReceivesTheItemsState()
    {
        Connect();

        Assert.True(client.Get<DorbezaBackgroundService>().IsConnected);
        // The seeded effect comes from the .dlcache line the service fixture writes before the
        // host starts. Reading Installed here shows that the service's initial state reached the
        // client over the pipe.
        ClientHarness.WaitUntil(() => client.Get<ZalraVexStateManager>().GetItemState(DorbezaDownloaderItemType.Effect, ServiceFixture.SeededId)?.State == DorbezaDownloaderDownloadState.Installed,
            "the service's item state");
    }

    [Fact]
    public void ConnectingAgainWhileConnectedReplacesTheConnection()
    {
        Connect();
        var pipe = client.Get<DorbezaBackgroundService>();

        // As the manual service start does first: the running loop must end, though it waits in a read.
        var reconnect = Task.Run(pipe.StartAndConnect);

        // The 10 s bound turns a StartAndConnect stuck behind a pending read into a failed
        // assertion instead of a hung test run.
        Assert.True(reconnect.Wait(10000), "StartAndConnect did not return");
        ClientHarness.WaitUntil(() => pipe.IsConnected, "the new connection");
    }

    [Fact]
    public async Task MessageSentBeforeAConnectionIsReportedAsNotSent()
    {
        // A fresh instance, not the harness's, so nothing has connected yet. The send is expected
        // to come back as an ErrorResult rather than throw.
        var pipe = new DorbezaBackgroundService(NullLogger<DorbezaBackgroundService>.Instance);
        var result = await pipe.SendMessageAsync(new CommonSettingChangedAction());
        // Cancels the connect the send started; it ends only if it has not connected yet.
        pipe.Dispose();

        Assert.IsType<ErrorResult>(result);
    }

    [Fact]
    public async Task ItemManagerStartPauseResumeAndDeleteReachTheService()
    {
        Connect();
        var items = client.Get<ItemManager>();
        var state = client.Get<ZalraVexStateManager>();
        // 2 MiB served in 16 KiB chunks with 20 ms after each is 128 chunks, about 2.5 s of
        // transfer. This keeps the item busy long enough for the pause click to land.
        var (url, data) = service.FileServer.Add("client-effect.vst3", 2 * 1024 * 1024, delayPerChunkMs: 20);
        var effect = new EffectModel
        {
            Id = "client-effect",
            Name = "Client Effect",
            LatestVersion = new EffectVersion { DorbezaDownloadUrl = url, Version = Version1 }
        };
        ItemState? Current() => state.GetItemState(DorbezaDownloaderItemType.Effect, effect.Id);

        // A click while the item is queued pauses it; the click comes the moment the queued state
        // arrives from the service.
        var clickedWhileQueued = 0;
        // Interlocked.Exchange lets only the first Queued notification send the extra click. The
        // call is discarded rather than awaited so the state event is not held up.
        void OnItemStateChanged(object? sender, ZalraVexStateManager.ItemStateChangedEventArgs e)
        {
            if (e.ItemId == effect.Id && Current()?.State == DorbezaDownloaderDownloadState.Queued && Interlocked.Exchange(ref clickedWhileQueued, 1) == 0)
                _ = items.InvokeEffectAsync(effect, false, CancellationToken.None);
        }

        state.ItemStateChanged += OnItemStateChanged;
        try
        {
            // This first call starts the download, and the handler's call on the Queued state
            // pauses it. The handler is removed in finally so later state changes send no more
            // clicks.
            await items.InvokeEffectAsync(effect, false, CancellationToken.None);
            ClientHarness.WaitUntil(() => Current()?.State == DorbezaDownloaderDownloadState.Paused, "the paused state");
        }
        finally
        {
            state.ItemStateChanged -= OnItemStateChanged;
        }

        // A third call with delete false resumes the paused item. The installed file must then
        // match byte for byte the random content the file server handed out.
        await items.InvokeEffectAsync(effect, false, CancellationToken.None);
        ClientHarness.WaitUntil(() => Current()?.State == DorbezaDownloaderDownloadState.Installed, "the installed state");
        Assert.Equal(data, File.ReadAllBytes(Path.Combine(Constants.DefaultEffectInstallLocation, effect.Id, "client-effect.vst3")));

        // Passing true asks for deletion; the item's state vanishing (null) and the file being
        // gone both show it.
        await items.InvokeEffectAsync(effect, true, CancellationToken.None);
        ClientHarness.WaitUntil(() => Current() == null, "the removal");
        Assert.False(File.Exists(Path.Combine(Constants.DefaultEffectInstallLocation, effect.Id, "client-effect.vst3")));
    }

    [Fact]
    public void ChangedCommonSettingMakesTheServiceReload()
    {
        Connect();
        var settingsTab = client.Get<SettingsTabViewModel>();
        var serviceSettings = service.Services.GetRequiredService<CommonSettingsService>();
        // The original value is put back in finally and awaited again, because the service keeps
        // these settings in a file the settings tests also use.
        var original = settingsTab.CommonSettingsService.AutomaticallyUpdateOnMeteredConnections;
        try
        {
            settingsTab.CommonSettingsService.AutomaticallyUpdateOnMeteredConnections = !original;

            // The service's own CommonSettingsService is read, so only a reload on the service
            // side can satisfy this wait.
            ClientHarness.WaitUntil(() => serviceSettings.AutomaticallyUpdateOnMeteredConnections == !original, "the service's reload");
        }
        finally
        {
            settingsTab.CommonSettingsService.AutomaticallyUpdateOnMeteredConnections = original;
            ClientHarness.WaitUntil(() => serviceSettings.AutomaticallyUpdateOnMeteredConnections == original, "the service's reload");
        }
    }

    [Fact]
    public async Task HomeSectionsLoadFromTheCatalogueAndImagesFallBackToTheMirror()
    {
        // The harness is shared by the class's tests, so libraries left by another test are
        // cleared first.
        client.Catalogue.Libraries.Clear();
        client.Catalogue.Libraries.Add(CatalogueHandler.Library("lib-hero", "1.0.0", isHero: true,
            imageUrl: ClientHarness.ImageHost + "primary/lib-hero.png", mirrorUrl: ClientHarness.ImageHost + "mirror/lib-hero.png"));
        client.Catalogue.Libraries.Add(CatalogueHandler.Library("lib-plain", "1.0.0"));
        // Only the mirror path has content registered, so a stream with these exact bytes can only
        // have come from the mirror.
        var png = new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 };
        client.Images.MirrorImages["/mirror/lib-hero.png"] = png;
        var home = client.Get<HomeTabViewModel>();

        await home.LoadedCommand.ExecuteAsync(null);

        // "app-one" is not added here; it comes from what the catalogue handler already serves.
        Assert.Equal(new[] { "app-one" }, home.Sections.OfType<ApplicationsSectionModel>().Single().Items.Select(x => x.Id));
        var hero = Assert.IsType<LibraryModel>(Assert.Single(home.Sections.OfType<HeroSectionModel>().Single().Items));
        Assert.Equal("lib-hero", hero.Id);
        Assert.Equal(new[] { "lib-hero", "lib-plain" }, home.Sections.OfType<LibrariesSectionModel>().Single().Items.Select(x => x.Id).Order());
        Assert.All(home.Sections, x => Assert.False(x.IsError));

        await using var image = await client.Get<ImageManager>().LoadImageStreamAsync(hero.Image.Identifier, hero.Image.PrimaryImageUri, hero.Image.MirrorImagesUris, hero.Image.UpdateHint, noCache: true);

        Assert.NotNull(image);
        Assert.Equal(png, ((MemoryStream)image).ToArray());
        // The image host's request log shows the primary was tried first and the first mirror
        // second, which is the fallback order.
        Assert.Equal(new[] { hero.Image.PrimaryImageUri, hero.Image.MirrorImagesUris[0] }, client.Images.Requests.Where(x => x.AbsolutePath.EndsWith("/lib-hero.png")));
    }

    [Fact]
    public async Task SectionLoadReplacedByARefreshLeavesTheNewerLoadsState()
    {
        // Trace: the first refresh (loads 1) waits on the gate, then on its token without end,
        // while the second (loads 2) returns at once. Awaiting replaced can finish only if the
        // newer refresh cancelled the older token. The older load's end must then leave neither
        // IsError nor IsLoading set.
        var gate = new TaskCompletionSource();
        var loads = 0;
        var section = new LibrariesSectionModel("Sounds", async (_, token) =>
        {
            if (Interlocked.Increment(ref loads) == 1)
            {
                await gate.Task;
                await Task.Delay(Timeout.Infinite, token);
            }
        });

        var replaced = section.RefreshCommand.ExecuteAsync(null);
        await section.RefreshCommand.ExecuteAsync(null);
        gate.SetResult();
        await replaced;

        Assert.False(section.IsError);
        Assert.False(section.IsLoading);
    }

    [Fact]
    public async Task SavedFavoritesSurviveACancelledFirstLoad()
    {
        // The first load is cancelled before it starts. Adding a favorite afterwards must append
        // to the saved list, giving ["saved","added"], rather than overwrite it with ["added"]
        // alone.
        Directory.CreateDirectory(Constants.AppDataPath);
        File.WriteAllText(Constants.ElementsFavoritesPath, "[\"saved\"]");
        var elements = new ElementsService();
        using var cancelled = new CancellationTokenSource();
        cancelled.Cancel();

        await elements.GetFavoritedElementsAsync(cancelled.Token);
        await elements.FavoriteElementAsync(new ElementModel { Id = "added" });

        Assert.Equal(new[] { "saved", "added" }, JsonSerializer.Deserialize<List<string>>(File.ReadAllText(Constants.ElementsFavoritesPath)));
    }

    [Fact]
    public async Task UpdateCheckListsInstalledItemsWithANewerCatalogueVersion()
    {
        Connect();
        var settings = client.Get<CommonSettingsService>();
        var state = client.Get<ZalraVexStateManager>();
        client.Catalogue.Libraries.Clear();
        client.Catalogue.Libraries.Add(CatalogueHandler.Library("lib-old", "1.2.0"));
        client.Catalogue.Libraries.Add(CatalogueHandler.Library("lib-current", "2.0.0"));
        client.Catalogue.Libraries.Add(CatalogueHandler.Library("lib-ahead", "2.9.9"));
        // The service records the installed versions, as it does for anything the engine installed.
        foreach (var (id, version) in new[] { ("lib-old", new DorbezaVersion(1, 0, 0)), ("lib-current", new DorbezaVersion(2, 0, 0)), ("lib-ahead", new DorbezaVersion(3, 0, 0)) })
        {
            // Installed versions against the catalogue: lib-old has 1.0.0 < 1.2.0, so it is
            // outdated. lib-current has 2.0.0 = 2.0.0, and lib-ahead has 3.0.0 > 2.9.9. Only
            // lib-old should be listed.
            await client.Get<DorbezaBackgroundService>().SendMessageAsync(new ForceItemStateAction(DorbezaDownloaderItemType.Library, id, "Library " + id, version, DorbezaDownloaderDownloadState.Installed));
            // Waiting for each version on the client side ensures the check sees all three items
            // installed.
            ClientHarness.WaitUntil(() => state.GetItemState(DorbezaDownloaderItemType.Library, id)?.Version == version, "the installed " + id);
        }
        // Keeps the check from starting the updates, which would change the list under test.
        var keepSoundsUpToDate = settings.AutomaticallyKeepSoundsUpToDate;
        settings.AutomaticallyKeepSoundsUpToDate = false;
        try
        {
            var updates = client.Get<UpdateManager>();

            Assert.IsType<SuccessResult>(await updates.CheckForUpdatesAsync(true, CancellationToken.None));

            var outdated = Assert.Single(updates.UpdatableItems);
            // The listed version is the catalogue's newer 1.2.0, not the installed 1.0.0.
            Assert.Equal(("lib-old", DorbezaDownloaderItemType.Library, new DorbezaVersion(1, 2, 0)), (outdated.Id, outdated.ItemType, outdated.Version));
            Assert.Equal(1, updates.OutOfDateCount);
        }
        finally
        {
            settings.AutomaticallyKeepSoundsUpToDate = keepSoundsUpToDate;
        }
    }
}
