/*
 * Drives the Linux client end to end through the services that App builds. Each test starts the
 * app with StartAsync and waits until the main view model has loaded every catalogue library. It
 * then acts through commands, key events or button clicks and polls with WaitUntilAsync, because
 * results arrive asynchronously. Flags on Catalogue (Failing, DelayMs, FilesDown, SlowFiles)
 * switch on failure or slowness, and its Operations list records the analytics calls the client
 * made. App.Current and the engine are shared by every test, so a test that stops the engine or
 * changes a flag restores it before it ends.
 */
using System.Diagnostics;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Threading;
using Avalonia.VisualTree;
using Dorbeza.Client.Linux;
using Dorbeza.Client.Linux.Controls;
using Dorbeza.Client.Linux.Controls.Library;
using Dorbeza.Client.Linux.Helpers;
using Dorbeza.Client.Linux.Interop;
using Dorbeza.Client.Linux.Modals;
using Dorbeza.Client.Linux.Services;
using Dorbeza.Client.Linux.ViewModels;
using Dorbeza.Client.Linux.ViewModels.Modals;
using Dorbeza.Common;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using static Dorbeza.Tests.Linux.LinuxClient;

namespace Dorbeza.Tests.Linux;

/// <summary>
/// The client's engine is the process-wide native one, so these tests run on their own, and the
/// engine is closed after them (as the client's exit does), before the service's tests init it.
/// </summary>
[CollectionDefinition("Linux client", DisableParallelization = true)]
public class LinuxClientCollection : ICollectionFixture<LinuxClientCollection.EngineClosedAfterwards>
{
    /// <summary>
    /// xUnit creates this once for the collection and disposes it after the collection's last test.
    /// </summary>
    public sealed class EngineClosedAfterwards : IDisposable
    {
        /// <summary>
        /// App.Current is null if no test started the app, and GetService returns null for an
        /// unregistered type, so both are guarded rather than thrown on.
        /// </summary>
        public void Dispose() => App.Current?.Services.GetService<ZalraVexDownloader>()?.Close();
    }
}

/// <summary>
/// The Linux client's jobs from its start, through the view models and services as
/// App.ConfigureServices joins them, against the test catalogue and the engine replacement.
/// </summary>
[Collection("Linux client")]
public class LinuxClientTests
{
    /// <summary>
    /// Only valid after StartAsync has set App.Current.
    /// </summary>
    private static IServiceProvider Services => App.Current.Services;

    /// <summary>
    /// Gives each test the same starting point: a window whose grid holds every catalogue library
    /// and has no load still running.
    /// </summary>
    private static async Task<MainViewModel> StartedAsync()
    {
        var window = await StartAsync();
        var viewModel = (MainViewModel)window.DataContext!;
        // Both conditions are needed: the count can already match while a refresh is still in
        // progress.
        await WaitUntilAsync(() => viewModel.Items.Count == Catalogue.Libraries.Count && !viewModel.IsLoading);
        return viewModel;
    }

    [AvaloniaFact]
    public async Task Start_MigratesOldSettings_LoadsTheLibraryGrid_AndF5RefreshesWithoutDuplicates()
    {
        var viewModel = await StartedAsync();
        // The first assertion of the test, checked straight after startup before anything else
        // changes settings.
        Assert.True(Services.GetRequiredService<SettingsService>().AutomaticallyKeepApplicationsUpToDate);
        Assert.Equal(new[] { "Alpha Strings", "Beta Piano" }, viewModel.Items.Select(x => x.Title));

        var window = App.Current.DorbezaWindow!;
        // The refresh is bound to releasing F5, and IsLoading turns true synchronously, so it is
        // asserted before any wait.
        window.KeyRelease(Key.F5, RawInputModifiers.None, PhysicalKey.F5, null);
        Assert.True(viewModel.IsLoading);
        await WaitUntilAsync(() => !viewModel.IsLoading);

        // Still two after the reload: the refresh replaces the items instead of appending the same
        // libraries again.
        Assert.Equal(2, viewModel.Items.Count);
        Assert.False(viewModel.IsError);
    }

    [AvaloniaFact]
    public async Task CatalogueErrors_ShowTheErrorState_RetryLoadsAgain_CancelEndsLoading()
    {
        var viewModel = await StartedAsync();

        // A failure prefers the list cached by the last load; the error shows only without one.
        await viewModel.RefreshCommand.ExecuteAsync(null);
        // Failing is set only after a successful refresh, so a cached list exists for the failure
        // to fall back to.
        Catalogue.Failing = true;
        await viewModel.RefreshCommand.ExecuteAsync(null);
        Assert.False(viewModel.IsError);
        Assert.Equal(2, viewModel.Items.Count);
        // Removing the requests cache leaves the next failure with no fallback, so only then does
        // the error state appear.
        Directory.Delete(Constants.RequestsCachePath, recursive: true);
        await viewModel.RefreshCommand.ExecuteAsync(null);
        // Reset before the assertions, so a failed assertion does not leave the catalogue failing
        // for the following tests.
        Catalogue.Failing = false;
        Assert.True(viewModel.IsError);
        Assert.Equal("The catalogue is down", viewModel.ErrorMessage);
        Assert.Empty(viewModel.Items);

        await viewModel.RefreshCommand.ExecuteAsync(null);
        Assert.False(viewModel.IsError);
        Assert.Equal(2, viewModel.Items.Count);

        // A 3000 ms catalogue delay keeps the load running long enough for Cancel to interrupt it.
        Catalogue.DelayMs = 3000;
        var loading = viewModel.RefreshCommand.ExecuteAsync(null);
        Assert.True(viewModel.IsLoadingOrError);
        viewModel.CancelCommand.Execute(null);
        await loading;
        // Restored before the remaining checks so later refreshes answer at once.
        Catalogue.DelayMs = 0;
        Assert.False(viewModel.IsLoading);
        // The cancelled load also falls back to the cached list.
        Assert.False(viewModel.IsError);
        Assert.Equal(2, viewModel.Items.Count);
        // Ends the test with a completed normal load, so no cancelled state lingers.
        await viewModel.RefreshCommand.ExecuteAsync(null);
    }

    [AvaloniaFact]
    public async Task ClickingACard_OpensTheDetailModal_AndRecordsViewAndClose()
    {
        var viewModel = await StartedAsync();
        var library = viewModel.Items[0];

        viewModel.LibraryClickedCommand.Execute(library);

        // Modals are shown as the child of the window's popup named PopupHost.
        var popup = App.Current.DorbezaWindow!.FindControl<Popup>("PopupHost")!;
        var modal = Assert.IsType<LibraryDetailModal>(popup.Child);
        var modalViewModel = Assert.IsType<LibraryDetailModalViewModel>(modal.DataContext);
        Assert.Same(library, modalViewModel.Library);
        // The view event is sent in the background, so the test polls instead of asserting at
        // once.
        await WaitUntilAsync(() => Catalogue.Operations.Contains("AnalyticsProductViewPage"));

        modalViewModel.DismissModalCommand.Execute(null);
        // Dismissing clears the popup child synchronously; only the close event needs waiting for.
        Assert.Null(popup.Child);
        await WaitUntilAsync(() => Catalogue.Operations.Contains("AnalyticsProductClosePage"));
    }

    [AvaloniaFact]
    public async Task CardButton_FailsWithOneAlert_RetriesWithProgressPane_Stops_InstallsAndUninstalls()
    {
        var viewModel = await StartedAsync();
        var library = viewModel.Items.Single(x => x.Id == "lib-b");
        // The card's progress button is the one inside the LibraryControl bound to this exact
        // library instance.
        var card = App.Current.DorbezaWindow!.GetVisualDescendants().OfType<LibraryControl>().Single(x => x.Library == library)
            .GetVisualDescendants().OfType<RoundedProgressButton>().Single();

        // A failed download: the card offers Download again and one alert tells of the failure.
        Catalogue.FilesDown = true;
        // Invoking a library that is not installed starts its download; with FilesDown set, that
        // download fails.
        await viewModel.LibraryInvokedCommand.ExecuteAsync(library);
        await WaitUntilAsync(() => library.Progress.State == DorbezaDownloaderDownloadState.Failed
                                   && OpenWindows.All.Any(w => w.Title == "Unable to download Beta Piano"));
        Assert.Equal("Download Beta Piano", card.DescriptiveString);
        // Waiting 300 ms and draining the dispatcher gives a duplicate alert time to open before
        // the single-alert check.
        await Task.Delay(300);
        Dispatcher.UIThread.RunJobs();
        Assert.Single(OpenWindows.All, w => w.Title == "Unable to download Beta Piano");
        // Closes the alert so later tests that look for windows by title do not find it.
        ClickDialogButton("Ok");
        Catalogue.FilesDown = false;

        // Its Download button starts the download again.
        Catalogue.SlowFiles = true;
        // The card's visible Button is clicked by raising ClickEvent directly, which runs the same
        // handler as a real click.
        card.GetVisualDescendants().OfType<Button>().Single(x => x.IsVisible).RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
        // SlowFiles holds the download in Downloading long enough for the status pane and a
        // measured speed to appear.
        await WaitUntilAsync(() => library.Progress.State == DorbezaDownloaderDownloadState.Downloading
                                   && viewModel.ShowStatusPane && viewModel.StatusPaneFormattedSpeed != null);
        Assert.Equal("Downloading Beta Piano...", viewModel.StatusPaneDescription);

        // Stop
        await viewModel.LibraryInvokedCommand.ExecuteAsync(library);
        // Stopping a running download returns the item to Uninstalled and hides the status pane.
        await WaitUntilAsync(() => library.Progress.State == DorbezaDownloaderDownloadState.Uninstalled && !viewModel.ShowStatusPane);

        Catalogue.SlowFiles = false;
        await viewModel.LibraryInvokedCommand.ExecuteAsync(library);
        await WaitUntilAsync(() => library.Progress.State == DorbezaDownloaderDownloadState.Installed);

        // Uninstall
        await viewModel.LibraryInvokedCommand.ExecuteAsync(library);
        await WaitUntilAsync(() => library.Progress.State == DorbezaDownloaderDownloadState.Uninstalled);
    }

    [AvaloniaFact]
    public async Task UpdateCheck_CountsOutdatedLibraries_AndUpdatesThem()
    {
        var viewModel = await StartedAsync();
        var stateManager = Services.GetRequiredService<ZalraVexStateManager>();
        // Marks lib-a as installed at 1.0.0; the state manager learns of it asynchronously, hence
        // the wait that follows.
        Services.GetRequiredService<ZalraVexDownloader>().ForceItemState(DorbezaDownloaderItemType.Library, "lib-a",
            "Alpha Strings", new DorbezaVersion(1, 0, 0), DorbezaDownloaderDownloadState.Installed);
        await WaitUntilAsync(() => stateManager.GetItemState(DorbezaDownloaderItemType.Library, "lib-a") is { State: DorbezaDownloaderDownloadState.Installed });

        var result = await viewModel.UpdateManager.CheckForUpdatesAsync(true, CancellationToken.None);

        Assert.True(result.Success);
        // Only lib-a counts, since lib-b was never installed; the catalogue offers lib-a at 1.1.0.
        Assert.Equal(1, viewModel.UpdateManager.OutOfDateCount);
        Assert.Equal("lib-a", viewModel.UpdateManager.UpdatableItems.Single().Id);
        // Sounds are kept up to date by default, so the check starts the update itself.
        await WaitUntilAsync(() => stateManager.GetItemState(DorbezaDownloaderItemType.Library, "lib-a") is
            { State: DorbezaDownloaderDownloadState.Installed } state && state.Version == new DorbezaVersion(1, 1, 0));

        // Once the update has installed 1.1.0, a second check finds nothing out of date.
        await viewModel.UpdateManager.CheckForUpdatesAsync(true, CancellationToken.None);
        Assert.Equal(0, viewModel.UpdateManager.OutOfDateCount);
    }

    [AvaloniaFact]
    public async Task SettingsModal_MovesTheDownloadLocation_ClearsCache_AndAsksBeforeRestart()
    {
        var viewModel = await StartedAsync();
        viewModel.SettingsClickedCommand.Execute(null);
        var popup = App.Current.DorbezaWindow!.FindControl<Popup>("PopupHost")!;
        var settings = Assert.IsType<SettingsModalViewModel>(Assert.IsType<SettingsModal>(popup.Child).DataContext);
        // Kept so the index switch below can be checked against the original path.
        var oldLocation = settings.SettingsService.DorbezaDownloadLocation;

        var newLocation = Path.Combine(TestHome.Path, "Sounds elsewhere");
        settings.DorbezaDownloadLocation = newLocation;
        await WaitUntilAsync(() => settings.SettingsService.DorbezaDownloadLocation == newLocation);
        // Assigning a new path makes it the second entry of the location choices, at index 1.
        Assert.Equal(1, settings.DorbezaDownloadLocationIndex);
        // Choosing index 0 goes back to the original location, which also restores the setting for
        // later tests.
        settings.DorbezaDownloadLocationIndex = 0;
        await WaitUntilAsync(() => settings.SettingsService.DorbezaDownloadLocation == oldLocation);

        // Seeds one file in the images cache so clearing has something to remove.
        Directory.CreateDirectory(Constants.ImagesCachePath);
        File.WriteAllText(Path.Combine(Constants.ImagesCachePath, "old.zalravex_image"), "x");
        await settings.ClearApplicationCache.ExecuteAsync(null);
        Assert.Empty(Directory.GetFiles(Constants.ImagesCachePath));

        // Not awaited yet: the command waits for the answer to the restart dialog.
        var languageChange = settings.LanguageChangedCommand.ExecuteAsync(null);
        await WaitUntilAsync(() => OpenWindows.All.Any(w => w.Title == "restartHubDialog.title".Localized()));
        // Declining the restart keeps the main window open.
        ClickDialogButton("No");
        await languageChange;
        Assert.True(App.Current.DorbezaWindow!.IsVisible);

        settings.DismissModalCommand.Execute(null);
        Assert.Null(popup.Child);
    }

    [AvaloniaFact]
    public async Task UnwritableDownloadFolder_ReportsPermission_AndTheStartRepairsTheProbedFolder()
    {
        await StartedAsync();
        var folder = Services.GetRequiredService<CommonSettingsService>().DorbezaDownloadLocation;
        // Libraries are installed in a folder of the download location; the repair still takes the probed one.
        Directory.CreateDirectory(Path.Combine(folder, "Dorbeza Sounds"));
        // In place of pkexec: records the command it is handed and fails, which ends the start.
        var bin = Directory.CreateTempSubdirectory().FullName;
        // The script writes its third argument (the command it is asked to run) to a file named
        // command, then exits 1 to report failure.
        File.WriteAllText(Path.Combine(bin, "pkexec"), $"#!/bin/sh\nprintf '%s' \"$3\" > '{bin}/command'\nexit 1\n");
        File.SetUnixFileMode(Path.Combine(bin, "pkexec"), UnixFileMode.UserRead | UnixFileMode.UserExecute);
        var path = Environment.GetEnvironmentVariable("PATH");
        // Prepending the folder makes this pkexec the first one found on PATH.
        Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        // The start's engine, stopped so that its Init probes the folder again.
        var downloader = Services.GetRequiredService<ZalraVexDownloader>();
        downloader.Close();
        // Read-only mode bits stop a normal user; root is only stopped by the immutable attribute.
        File.SetUnixFileMode(folder, UnixFileMode.UserRead | UnixFileMode.UserExecute);
        // Run returns -1 if chattr is absent; the precondition assertion below reports that case
        // instead of a misleading failure.
        Run("chattr", "+i", folder);
        try
        {
            Assert.False(IsWritable(folder), "the test needs a download folder this user can't write to (non-root, or chattr support)");
            // With the folder unwritable, Init reports an ErrorResult whose message is PERMISSION.
            Assert.Equal("PERMISSION", Assert.IsType<ErrorResult>(downloader.Init()).Message);

            // InitCoreAsync is non-public, so it is invoked through reflection and its result cast
            // to Task<bool>.
            var start = (Task<bool>)typeof(App).GetMethod("InitCoreAsync", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!
                .Invoke(App.Current, null)!;
            // The repair question is a second window with the app's title, told apart from the
            // main window by reference.
            await WaitUntilAsync(() => OpenWindows.All.Any(w => w.Title == "Dorbeza Sounds Manager" && w != App.Current.DorbezaWindow));
            ClickDialogButton("Yes");
            // Accepting runs pkexec, which exits 1, so the start returns false.
            Assert.False(await start);
            // The recorded command targets the probed folder itself, not the Dorbeza Sounds folder
            // inside it.
            Assert.Equal($"chown {Environment.UserName}: -R \"{folder}\"", File.ReadAllText(Path.Combine(bin, "command")));
        }
        finally
        {
            // Undone in reverse order: PATH, the immutable attribute, the write bit, then the
            // engine is initialised again for later tests.
            Environment.SetEnvironmentVariable("PATH", path);
            Run("chattr", "-i", folder);
            File.SetUnixFileMode(folder, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);
            downloader.Init();
        }
    }

    /// <summary>
    /// bash is passed as $0 and the folder as $1; the test -w builtin exits 0 only when the folder
    /// is writable, giving true.
    /// </summary>
    private static bool IsWritable(string folder) => Run("bash", "-c", "[ -w \"$1\" ]", "bash", folder) == 0;

    /// <summary>
    /// Returns the process exit code, or -1 when the command cannot be started (Process.Start
    /// throws Win32Exception when the executable is not found).
    /// </summary>
    private static int Run(string command, params string[] arguments)
    {
        try
        {
            using var process = Process.Start(command, arguments);
            process.WaitForExit();
            return process.ExitCode;
        }
        catch (System.ComponentModel.Win32Exception)
        {
            return -1;
        }
    }

    [AvaloniaFact]
    public async Task Analytics_OfLaunchForegroundSettingsChangeBackgroundAndClose_ReachTheCatalogue()
    {
        await StartedAsync();
        await WaitUntilAsync(() => Catalogue.Operations.Contains("AnalyticsAppLaunch")
                                   && Catalogue.Operations.Contains("AnalyticsAppForegrounded"));

        var settings = Services.GetRequiredService<SettingsService>();
        // Turning the setting off reports a change named as setting=value, here
        // AutomaticallyKeepSoundsUpToDate=False.
        settings.AutomaticallyKeepSoundsUpToDate = false;
        await WaitUntilAsync(() => Catalogue.Operations.Contains("AnalyticsAppSettingsChange AutomaticallyKeepSoundsUpToDate=False"));
        // Turned back on, since updates are kept up to date by default and other tests rely on
        // that.
        settings.AutomaticallyKeepSoundsUpToDate = true;

        // The exit sends the background and close events.
        RaiseExit();
        await WaitUntilAsync(() => Catalogue.Operations.Contains("AnalyticsAppBackgrounded")
                                   && Catalogue.Operations.Contains("AnalyticsAppClose"));

        // The exit stopped the engine and its logging; start them again for the other tests.
        Services.GetRequiredService<ZalraVexLogging>().Init();
        // Init must succeed again here, or the following tests would run without an engine.
        Assert.True(Services.GetRequiredService<ZalraVexDownloader>().Init().Success);
    }
}
