/*
 * Backs the settings tab by exposing the settings services to bindings and turning user actions
 * into commands for update checks, cache clearing, log collection, language changes, external
 * pages and quitting. The sound download location is mirrored as an index. Choosing 1 runs a
 * confirmation and a folder picker that either stores the chosen path or falls back to 0 and the
 * default location. Every change reported by the common settings service is forwarded to the
 * background service as a setting-changed action.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Common.Models;
using Dorbeza.Client.Common.Services;
using Dorbeza.Common;
using Dorbeza.Common.Messages.Actions;
using Dorbeza.Common.Services;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dorbeza.Client.Common.ViewModels.Tabs;

public class SettingsTabViewModel : ObservableRecipient
{
    private readonly DorbezaBackgroundService _dorbezaBackgroundService;
    private readonly IDialogService _dialogService;
    private readonly IStartupService _startupService;
    private readonly ImageManager _imageManager;
    private readonly ILogger<SettingsTabViewModel> _logger;
    /// <summary>
    /// 0 means the default download location, 1 a custom folder.
    /// </summary>
    private int _soundsInstallLocationIndex;

    public UserSettingsService UserSettingsService { get; }

    public CommonSettingsService CommonSettingsService { get; }

    public UpdateManager UpdateManager { get; }

    public string AppVersion => Constants.AppVersion;

    /// <summary>
    /// ProcessArchitecture as lower-case text, for example X64 becomes "x64".
    /// </summary>
    public string AppArchitecture => $"{RuntimeInformation.ProcessArchitecture}".ToLowerInvariant();

    public int SoundsInstallLocationIndex
    {
        get => _soundsInstallLocationIndex;
        set
        {
            // The side effects below run on every assignment, even when the value does not change,
            // so writing the same value again still resets the location or reopens the picker.
            SetProperty(ref _soundsInstallLocationIndex, value);

            if (value == 0)
            {
                CommonSettingsService.DorbezaDownloadLocation = Constants.DefaultDorbezaDownloadLocation;
            }
            else
            {
                // The picker method is async void, so the setter returns at once and the index
                // stays at 1 until the dialogs finish.
                ShowFolderPicker();
            }
        }
    }

    public AsyncRelayCommand CheckForUpdatesCommand { get; }

    public AsyncRelayCommand ClearApplicationCache { get; }

    public RelayCommand GatherLogsCommand { get; }

    public RelayCommand LoadedCommand { get; }

    public AsyncRelayCommand LanguageChangedCommand { get; }

    public AsyncRelayCommand OpenAcknowledgmentsCommand { get; }

    public AsyncRelayCommand OpenSupportCommand { get; }

    public AsyncRelayCommand OpenPrivacyPolicyCommand { get; }

    public RelayCommand QuitZalraVexCommand { get; }

    public SettingsTabViewModel(
        UserSettingsService userSettingsService,
        CommonSettingsService commonSettingsService,
        ImageManager imageManager,
        DorbezaBackgroundService dorbezaBackgroundService,
        IDialogService dialogService,
        UpdateManager updateManager,
        INavigationService navigationService,
        IStartupService startupService,
        ILogger<SettingsTabViewModel> logger)
    {
        _dorbezaBackgroundService = dorbezaBackgroundService;
        _dialogService = dialogService;
        _imageManager = imageManager;
        _startupService = startupService;
        _logger = logger;
        UserSettingsService = userSettingsService;
        CommonSettingsService = commonSettingsService;
        UpdateManager = updateManager;
        // The handler ignores which setting changed and sends the same action for all of them.
        CommonSettingsService.SettingChanged += CommonSettingsService_SettingChanged;

        // Determine the current sounds install location.
        if (CommonSettingsService.DorbezaDownloadLocation == Constants.DefaultDorbezaDownloadLocation)
        {
            // The field is written directly rather than through the setter, so construction
            // neither resets the location nor opens the picker; the notification only refreshes
            // bindings.
            _soundsInstallLocationIndex = 0;
            OnPropertyChanged(nameof(SoundsInstallLocationIndex));
        }
        else
        {
            _soundsInstallLocationIndex = 1;
            OnPropertyChanged(nameof(SoundsInstallLocationIndex));
        }

        CheckForUpdatesCommand = new AsyncRelayCommand(OnCheckForUpdatesAsync);
        ClearApplicationCache = new AsyncRelayCommand(async () =>
        {
            // Success is silent; a failure shows the exception message in a queued alert.
            if (OnClearApplicationCache() is ErrorResult error)
            {
                await _dialogService.AlertQueuedAsync(error.Message, "Unable to clear cache");
            }
        });
        GatherLogsCommand = new RelayCommand(GatherLogs);
        LoadedCommand = new RelayCommand(() =>
        {
            {
                UserSettingsService.Reload(true);
                CommonSettingsService.Reload(false);
            }
        });
        LanguageChangedCommand = new AsyncRelayCommand(OnLanguageChangedAsync);
        OpenAcknowledgmentsCommand = new AsyncRelayCommand(() => navigationService.LaunchUriAsync(new Uri("https://www.vendor.example/acknowledgements")));
        OpenSupportCommand = new AsyncRelayCommand(() => navigationService.LaunchUriAsync(new Uri("https://support.vendor.example")));
        OpenPrivacyPolicyCommand = new AsyncRelayCommand(() => navigationService.LaunchUriAsync(new Uri("https://www.vendor.example/privacy")));
        QuitZalraVexCommand = new RelayCommand(() => _startupService.QuitApplication());
    }

    private async void ShowFolderPicker()
    {
        // Declining here or cancelling the folder picker sets the index back to 0, and that setter
        // writes the default location, so cancelling ends on the default and replaces any earlier
        // custom path.
        var prompt = await _dialogService.PromptQueuedAsync(L.Localized("soundsConfirmDialog.message"), L.Localized("soundsConfirmDialog.title"));
        if (!prompt)
        {
            SoundsInstallLocationIndex = 0;
            return;
        }

        var optionalPath = await _dialogService.PickFolderAsync();
        if (string.IsNullOrEmpty(optionalPath))
        {
            SoundsInstallLocationIndex = 0;
            return;
        }

        CommonSettingsService.DorbezaDownloadLocation = optionalPath;
    }

    private async void CommonSettingsService_SettingChanged(object? sender, string settingName)
    {
        await _dorbezaBackgroundService.SendMessageAsync(new CommonSettingChangedAction());
    }

    private async Task OnCheckForUpdatesAsync(CancellationToken cancellationToken)
    {
        if (await UpdateManager.CheckForUpdatesAsync(false, cancellationToken) is ErrorResult error)
        {
            await _dialogService.AlertQueuedAsync(error.Message, L.Localized("updateCheckFailed"));
        }
    }

    private Result OnClearApplicationCache()
    {
        // Steps run in order inside one try: the in-memory images are cleared, then each of the
        // three cache folders is deleted recursively if present, then all three are recreated
        // empty. Any exception ends the remaining steps and is logged and returned as an
        // ErrorResult; for example, if deleting the images folder fails, the other two folders
        // stay and nothing is recreated.
        try
        {
            // Clear in memory images.
            _imageManager.ClearImageMemoryCache();

            if (Directory.Exists(Constants.ImagesCachePath))
            {
                Directory.Delete(Constants.ImagesCachePath, true);
            }

            if (Directory.Exists(Constants.RequestsCachePath))
            {
                Directory.Delete(Constants.RequestsCachePath, true);
            }

            if (Directory.Exists(Constants.ElementsAudioCachePath))
            {
                Directory.Delete(Constants.ElementsAudioCachePath, true);
            }

            // Recreate cache folders.
            Directory.CreateDirectory(Constants.ImagesCachePath);
            Directory.CreateDirectory(Constants.RequestsCachePath);
            Directory.CreateDirectory(Constants.ElementsAudioCachePath);

            return new SuccessResult();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to clear application cache");
            return new ErrorResult(ex.Message);
        }
    }

    private void GatherLogs()
    {
        // Each key becomes the copied file's name plus .txt, so the .dlcache file and both
        // settings files also arrive as .txt files.
        var filesToCopy = new Dictionary<string, string>();
        filesToCopy.Add("client_log", Path.Combine(Constants.ClientLogPath, "current.txt"));
        filesToCopy.Add("service_log", Path.Combine(Constants.ServiceLogPath, "current.txt"));
        filesToCopy.Add("dlcache", Path.Combine(CommonSettingsService.DorbezaDownloadLocation, ".dlcache"));
        filesToCopy.Add("user_settings", UserSettingsService.SettingLocation);
        filesToCopy.Add("common_settings", CommonSettingsService.SettingLocation);

        // The short date follows the current culture; slashes are replaced because they would act
        // as path separators, while other separators are left as they are.
        var logFolderName = "ZalraVex Logs " + DateTime.Now.ToShortDateString().Replace('/', '_');
        var dir = Path.Combine(Constants.TempPath, logFolderName);
        // Running again with the same folder name reuses it, and the copies below overwrite
        // earlier ones.
        Directory.CreateDirectory(dir);

        foreach (var (originalFileName, fullPath) in filesToCopy)
        {
            try
            {
                // Missing files are skipped and a failed copy is ignored, so one unreadable file
                // does not stop the rest.
                if (File.Exists(fullPath))
                {
                    File.Copy(fullPath, Path.Combine(dir, $"{originalFileName}.txt"), true);
                }
            }
            catch
            {
                continue;
            }
        }

        // The folder is opened through the shell's default handler for folders.
        Process.Start(new ProcessStartInfo
        {
            FileName = dir,
            UseShellExecute = true,
            Verb = "open",
        });
    }

    private async Task OnLanguageChangedAsync(CancellationToken cancellationToken)
    {
        // The cache is cleared unconditionally and its result is ignored; the restart happens only
        // if the user confirms.
        OnClearApplicationCache();
        if (await _dialogService.PromptQueuedAsync(L.Localized("restartHubDialog.message"), L.Localized("restartHubDialog.title")))
        {
            _startupService.RestartApplication();
        }
    }
}
