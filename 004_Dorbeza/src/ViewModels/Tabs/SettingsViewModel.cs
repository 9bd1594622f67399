/*
 * Backs a settings page: two download folders, account marketing and partner-sharing preferences,
 * an active-device count, cache clearing, log gathering and restart after a language change. Each
 * download folder is wrapped in a nested UpdateableDefaultLocation that reads its value through a
 * getter and writes it through a setter. The setter asks the downloader to move the folder and
 * stores the returned path in SettingsService only on success. Settings reloads and per-setting
 * change events re-read both folders. Account values are pushed into observable properties under a
 * _blockLiveUpdates flag, so loading them does not send them back to the account as user edits.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Interop;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.ViewModels.Modals;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace Dorbeza.ViewModels.Tabs;

public partial class SettingsViewModel : ObservableRecipient, IRecipient<UserStateChangedMessage>
{
    private readonly ZalraVexDownloader _zalraVexDownloader;
    private readonly WindowsDialogService _dialogService;
    private readonly StartupService _startupService;
    private readonly ILogger<SettingsViewModel> _logger;
    private readonly AccountManager _accountManager;
    private readonly IBraveToApi _cosmosApi;
    private readonly NavigationService _navigationService;

    /// <summary>
    /// Set while account values are copied into IsMarketingOptedIn and
    /// IsSharingProfileWithPartners, so their change hooks return early instead of calling the
    /// account update methods.
    /// </summary>
    private bool _blockLiveUpdates;

    [ObservableProperty] private string? _deviceActivationsDescription;
    [ObservableProperty] private bool _isMarketingOptedIn;
    [ObservableProperty] private bool _isSharingProfileWithPartners;
    [ObservableProperty] private bool _showAccountPreferences;

    /// <summary>
    /// Assigned in the constructor, so it is non-null once construction finishes despite the
    /// nullable declaration.
    /// </summary>
    [ObservableProperty] [NotNull] private UpdateableDefaultLocation? _instrumentDownloadLocation;
    [ObservableProperty] [NotNull] private UpdateableDefaultLocation? _elementDownloadLocation;

    public SettingsService SettingsService { get; }

    public string AppVersion => Constants.AppVersion;
    /// <summary>
    /// Lower-cases the runtime architecture name, so X64 is shown as "x64".
    /// </summary>
    public string AppArchitecture => $"{RuntimeInformation.ProcessArchitecture}".ToLowerInvariant();

    public AsyncRelayCommand ClearApplicationCache { get; }
    public AsyncRelayCommand OpenSupportCommand { get; }
    public AsyncRelayCommand OpenPrivacyPolicyCommand { get; }
    public AsyncRelayCommand ManageDeviceActivationsCommand { get; }

    public SettingsViewModel(
        ZalraVexDownloader zalraVexDownloader,
        SettingsService settingsService,
        WindowsDialogService dialogService,
        NavigationService navigationService,
        StartupService startupService,
        ILogger<SettingsViewModel> logger,
        AccountManager accountManager,
        IBraveToApi cosmosApi)
    {
        _zalraVexDownloader = zalraVexDownloader;
        _dialogService = dialogService;
        _startupService = startupService;
        _logger = logger;
        _accountManager = accountManager;
        _cosmosApi = cosmosApi;
        _navigationService = navigationService;

        SettingsService = settingsService;

        // The setter sends the requested folder to the downloader, which returns a result and the
        // path actually used. Only a Success result stores that path in settings. Any other result
        // is returned to UpdateableDefaultLocation, which reloads the stored value and shows an
        // alert.
        _instrumentDownloadLocation = new UpdateableDefaultLocation(
            _dialogService,
            getter: () => SettingsService.DorbezaSoundsDownloadLocation,
            setter: location =>
            {
                var (result, resultingPath) = _zalraVexDownloader.SetInstrumentDownloadLocation(location);

                if (result == ZalraVexDownloader.SetFolderResult.Success)
                {
                    SettingsService.DorbezaSoundsDownloadLocation = resultingPath;
                }

                return result;
            },
            Constants.DefaultDorbezaSoundsDownloadLocation);

        // Same pattern as the instrument location, using the downloader's element-folder method
        // and the ElementDownloadLocation setting.
        _elementDownloadLocation = new UpdateableDefaultLocation(
            _dialogService,
            getter: () => SettingsService.ElementDownloadLocation,
            setter: location =>
            {
                var (result, resultingPath) = _zalraVexDownloader.SetElementDownloadLocation(location);

                if (result == ZalraVexDownloader.SetFolderResult.Success)
                {
                    SettingsService.ElementDownloadLocation = resultingPath;
                }

                return result;
            },
            Constants.DefaultElementDownloadLocation);

        // Called directly once so both locations hold the stored values before any reload or
        // change events are handled.
        SettingsService_OnReload(this, EventArgs.Empty);

        SettingsService.OnReload += SettingsService_OnReload;
        SettingsService.SettingChanged += SettingsService_SettingChanged;

        ClearApplicationCache = new AsyncRelayCommand(async () =>
        {
            // A failure is reported through a queued alert carrying the exception message. Success
            // shows nothing.
            if (OnClearApplicationCache() is ErrorResult e)
            {
                await _dialogService.AlertQueuedAsync(e.Message, "Unable to clear cache");
            }
        });

        OpenSupportCommand = new AsyncRelayCommand(() => navigationService.LaunchUriAsync(new Uri("https://support.hubapp.example")));
        OpenPrivacyPolicyCommand = new AsyncRelayCommand(() => navigationService.LaunchUriAsync(new Uri("https://hubapp.example/privacy")));
        ManageDeviceActivationsCommand = new AsyncRelayCommand(() => navigationService.LaunchUriAsync(new Uri("https://account.hubapp.example/devices")));
    }

    protected override void OnActivated()
    {
        // The base call registers this instance for its IRecipient messages, so Receive only gets
        // user-state messages while the view model is active.
        base.OnActivated();
        AnalyticsManager.Instance.AppPageSwitch(AppPage.Settings);
    }

    private void SettingsService_OnReload(object? sender, EventArgs e)
    {
        // Each Reload re-reads its setting with live updates blocked, so the new value is not
        // written back through the downloader.
        InstrumentDownloadLocation.Reload();
        ElementDownloadLocation.Reload();
    }

    private void SettingsService_SettingChanged(object? sender, string e)
    {
        // Only the two download location settings trigger a reload; any other name is ignored.
        if (e is nameof(SettingsService.DorbezaSoundsDownloadLocation))
        {
            InstrumentDownloadLocation.Reload();
        }
        else if (e is nameof(ElementDownloadLocation))
        {
            ElementDownloadLocation.Reload();
        }
    }

    [RelayCommand]
    private async Task OnLoadedAsync()
    {
        // Re-reads settings on every page load. Through OnReload, this also refreshes both
        // download locations.
        SettingsService.Reload();

        ShowAccountPreferences = _accountManager.IsLoggedIn;
        DeviceActivationsDescription = null;

        if (_accountManager.IsLoggedIn)
        {
            // The flag wraps only the two assignments, so values copied from the account do not
            // trigger preference updates to the server.
            _blockLiveUpdates = true;
            IsMarketingOptedIn = _accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
            IsSharingProfileWithPartners = _accountManager.User?.IsSharingProfileWithPartners ?? false;
            _blockLiveUpdates = false;

            try
            {
                // Placeholder shown while the device request runs. It is replaced by the formatted
                // count, or cleared to null if anything throws.
                DeviceActivationsDescription = "...";

                // The request runs on a thread-pool thread. EnsureNoErrors is relied on to throw
                // on errors so that the catch below clears the text.
                var result = await Task.Run(async () => await _cosmosApi.Devices.ExecuteAsync());
                result.EnsureNoErrors();

                // Counts only active devices, with missing data treated as 0; for example, three
                // devices with two active gives 2.
                var count = result
                    .Data?
                    .Customer_getDevices?
                    .Count(x => x.IsActive) ?? 0;

                DeviceActivationsDescription = L.Localized("settings_device_activations_used_format", count);
            }
            catch
            {
                DeviceActivationsDescription = null;
            }
        }
        else
        {
            _blockLiveUpdates = true;
            IsMarketingOptedIn = false;
            IsSharingProfileWithPartners = false;
            _blockLiveUpdates = false;
        }
    }

    public void Receive(UserStateChangedMessage message)
    {
        // A login or logout reruns the whole load, which re-reads account values and the device
        // count.
        if (message.Reason is UserStateChangedReason.UserLoggedIn or UserStateChangedReason.UserLoggedOut)
        {
            LoadedCommand.Execute(null);
            return;
        }

        // A profile update refreshes only the marketing flag. The sharing flag and device count
        // stay as they are until the next load.
        if (message.Reason is UserStateChangedReason.ProfileUpdated)
        {
            _blockLiveUpdates = true;
            IsMarketingOptedIn = _accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
            _blockLiveUpdates = false;
        }
    }

    [RelayCommand]
    private async Task OnLaunchPathAsync(string path)
    {
        // Opens the given folder path through the Windows launcher, for example one of the
        // download locations.
        await Windows.System.Launcher.LaunchFolderPathAsync(path);
    }

    private Result OnClearApplicationCache()
    {
        try
        {
            // Each cache folder is deleted recursively and then recreated empty. If a later step
            // throws, the folders already deleted stay deleted, and the exception is logged and
            // returned as an ErrorResult.
            if (Directory.Exists(Constants.ImagesCachePath)) Directory.Delete(Constants.ImagesCachePath, true);
            if (Directory.Exists(Constants.VideoCachePath)) Directory.Delete(Constants.VideoCachePath, true);
            if (Directory.Exists(Constants.AudioCachePath)) Directory.Delete(Constants.AudioCachePath, true);

            Directory.CreateDirectory(Constants.ImagesCachePath);
            Directory.CreateDirectory(Constants.VideoCachePath);
            Directory.CreateDirectory(Constants.AudioCachePath);

            return new SuccessResult();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to clear application cache");
            return new ErrorResult(ex.Message);
        }
    }

    [RelayCommand]
    private async Task OnGatherLogsAsync()
    {
        _logger.LogInformation("Gathering logs...");

        // 2 * 1024 * 1024 = 2,097,152 bytes, passed as maxSize to each log-combining call.
        const int maxSize = 2 * 1024 * 1024;

        // Keys become file names in the output folder with ".txt" appended, such as
        // "settings.txt". Values are source paths, and missing ones are skipped.
        var toCopy = new Dictionary<string, string>
        {
            ["settings"] = Constants.SettingLocation,
            ["dlcache"] = Path.Join(Constants.AppDataPath, ".dlcache"),
            ["appidcache"] = MemoryCacheManager.CacheLocation
        };

        var time = DateTime.Now;
        // Date and time parts are not zero-padded, so second 5 appears as "_5_". Milliseconds are
        // included so that two gatherings in the same second get separate folders.
        var folderName = $"ZalraVex Logs {time.Year}_{time.Month}_{time.Day}_{time.Hour}_{time.Minute}_{time.Second}_{time.Millisecond}";
        var destinationPath = Path.Combine(Constants.TempPath, folderName);
        Directory.CreateDirectory(destinationPath);

        // Copy individual files
        foreach (var (name, path) in toCopy)
        {
            // Each file is copied in its own try, overwriting any existing copy, so one locked or
            // unreadable file does not stop the others.
            try
            {
                if (File.Exists(path))
                {
                    File.Copy(path, Path.Combine(destinationPath, name + ".txt"), true);
                }
            }
            catch
            {
                // Ignored
            }
        }

        // Copy combined logs
        await FileSystemHelpers.CombineTextFilesAsync(
            destinationFile: Path.Combine(destinationPath, "log.txt"),
            sourceFolder: Constants.LogPath,
            maxSize: maxSize);

        // Copy combined updater logs
        await FileSystemHelpers.CombineTextFilesAsync(
            destinationFile: Path.Combine(destinationPath, "updater_log.txt"),
            sourceFolder: Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZalraVexUpdater", "Logs"),
            maxSize: maxSize);

        // Open directory
        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
        {
            FileName = destinationPath,
            UseShellExecute = true,
            Verb = "open"
        });
    }

    [RelayCommand]
    private void OnOpenAcknowledgments()
    {
        // The modal gets its title and text through a dictionary whose keys are "Title" and
        // "Content".
        _navigationService.DisplayModal<TextModalViewModel>(
            new Dictionary<string, object>
            {
                ["Title"] = L.Localized("Acknowledgments"),
                ["Content"] = Acknowledgments.GetFormattedLicensesString()
            });
    }

    [RelayCommand]
    private async Task OnLanguageChangedAsync(CancellationToken cancellationToken)
    {
        // Clears the cache before asking about a restart and ignores the result of the clear. The
        // application restarts only if the user confirms the prompt.
        OnClearApplicationCache();
        if (await _dialogService.PromptQueuedAsync(L.Localized("restartHubDialog.message"), L.Localized("restartHubDialog.title")))
        {
            _startupService.RestartApplication();
        }
    }

    partial void OnIsMarketingOptedInChanged(bool oldValue, bool newValue)
    {
        // Returns early when the value comes from loading account data rather than from the user.
        if (_blockLiveUpdates)
            return;

        // The account update runs without being awaited, so the toggle changes at once. On
        // failure, the backing field is reset to the account's stored preference. Writing the
        // field directly avoids rerunning this hook, and OnPropertyChanged moves the bound control
        // back. Either outcome sends a toast message.
        AsyncUtil.RunAsyncVoid(async () =>
        {
            if (await _accountManager.UpdateMarketingPreferenceAsync(newValue ? MarketingPreference.OptedIn : MarketingPreference.OptedOut) is ErrorResult errorResult)
            {
                _isMarketingOptedIn = _accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
                OnPropertyChanged(nameof(IsMarketingOptedIn));

                WeakReferenceMessenger.Default.Send(new InformationToastMessage(errorResult.Message, L.Localized("Failed to update preference"), Microsoft.UI.Xaml.Controls.InfoBarSeverity.Error));
                return;
            }

            WeakReferenceMessenger.Default.Send(new InformationToastMessage(L.Localized("Preference Updated"), null, Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success));
        });
    }

    partial void OnIsSharingProfileWithPartnersChanged(bool oldValue, bool newValue)
    {
        // Same guard as for the marketing preference.
        if (_blockLiveUpdates)
            return;

        AsyncUtil.RunAsyncVoid(async () =>
        {
            // On failure, the backing field reverts to the account's stored sharing flag, or false
            // when there is no user, without rerunning this hook. An error toast is then sent.
            // Success sends a success toast.
            if (await _accountManager.UpdateUpdateSharingWithPartnersPreferenceAsync(newValue) is ErrorResult errorResult)
            {
                _isSharingProfileWithPartners = _accountManager.User?.IsSharingProfileWithPartners ?? false;
                OnPropertyChanged(nameof(IsSharingProfileWithPartners));

                WeakReferenceMessenger.Default.Send(new InformationToastMessage(errorResult.Message, L.Localized("Failed to update preference"), Microsoft.UI.Xaml.Controls.InfoBarSeverity.Error));
                return;
            }

            WeakReferenceMessenger.Default.Send(new InformationToastMessage(L.Localized("Preference Updated"), null, Microsoft.UI.Xaml.Controls.InfoBarSeverity.Success));
        });
    }

    public partial class UpdateableDefaultLocation : ObservableObject
    {
        [ObservableProperty] [NotNull] private string? _location;
        /// <summary>
        /// 0 means the default location and 1 means a custom folder. Reload derives it from
        /// Location, and the user changes it to switch modes.
        /// </summary>
        [ObservableProperty] private int _index;

        private readonly WindowsDialogService _dialogService;
        private readonly Func<string> _getter;
        private readonly Func<string, ZalraVexDownloader.SetFolderResult> _setter;

        /// <summary>
        /// Set during Reload, so assigning Location and Index from the stored value neither calls
        /// the setter nor opens a folder picker.
        /// </summary>
        private bool _blockLiveUpdates;

        public string DefaultLocation { get; }

        public UpdateableDefaultLocation(WindowsDialogService dialogService, Func<string> getter, Func<string, ZalraVexDownloader.SetFolderResult> setter, string defaultLocation)
        {
            _dialogService = dialogService;
            _setter = setter;
            _getter = getter;

            DefaultLocation = defaultLocation;
        }

        public void Reload()
        {
            try
            {
                _blockLiveUpdates = true;
                Location = _getter();

                // The comparison ignores case, so a stored path that differs from the default only
                // in letter case still selects index 0.
                if (string.Equals(Location, DefaultLocation, StringComparison.OrdinalIgnoreCase))
                {
                    Index = 0;
                }
                else
                {
                    Index = 1;
                }
            }
            finally
            {
                // Cleared in finally, so an exception from the getter cannot leave later user
                // changes blocked.
                _blockLiveUpdates = false;
            }
        }

        async partial void OnLocationChanged(string value)
        {
            if (_blockLiveUpdates)
                return;

            // Any non-Success result restores the stored value with Reload, which runs with
            // updates blocked. An alert then shows the result name.
            if (_setter(value) is { } result and not ZalraVexDownloader.SetFolderResult.Success)
            {
                Reload();
                await _dialogService.AlertQueuedAsync(result.ToString(), L.Localized("Unable to set location") + "\n\n" + result);
            }
        }

        async partial void OnIndexChanged(int oldValue, int newValue)
        {
            if (_blockLiveUpdates)
                return;

            // Choosing index 0 assigns the default path to Location. That runs OnLocationChanged,
            // which sends the path through the setter.
            if (newValue is 0)
            {
                Location = DefaultLocation;
                return;
            }

            // A cancelled or empty pick writes the old index straight to the backing field, so
            // this hook does not run again. Raising PropertyChanged then moves the selector back.
            if (await _dialogService.PickFolderAsync("*") is not { Length: > 0 } path)
            {
                _index = oldValue;
                OnPropertyChanged(nameof(Index));
                return;
            }

            // A picked folder goes through OnLocationChanged and the setter, and a failed setter
            // reloads the stored state.
            Location = path;
        }
    }
}
