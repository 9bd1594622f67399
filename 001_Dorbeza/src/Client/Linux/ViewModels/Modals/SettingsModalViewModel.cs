/*
 * Backs the settings modal: version and architecture, update checks, cache clearing, log
 * gathering, language change and external links. The download location appears twice, as a path
 * and as an index where 0 is the default folder and 1 a custom one. A user change to either one
 * first goes to the native downloader, and it is saved to SettingsService only if that call
 * succeeds. SettingsService_OnReload runs at construction, on reload, when the location setting
 * changes and on each display. It sets both properties while _blockLiveUpdates is raised, so these
 * loads never loop back into the native call.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Linux.Interop;
using Dorbeza.Client.Common.Models.Navigation;
using Dorbeza.Client.Linux.Services;

namespace Dorbeza.Client.Linux.ViewModels.Modals;

public class SettingsModalViewModel : ObservableRecipient, IModal
{
	private readonly DialogService _dialogService;
	private readonly ImageManager _imageManager;
	private readonly ILogger<SettingsModalViewModel> _logger;
	private readonly ZalraVexDownloader _zalraVexDownloader;

	/// <summary>
	/// True only inside SettingsService_OnReload. While it is set, both change handlers return at
	/// once, so a reload never calls the downloader or writes the setting back.
	/// </summary>
	private bool _blockLiveUpdates;

	private string _dorbezaDownloadLocation;
	private int _dorbezaDownloadLocationIndex;

	public SettingsService SettingsService { get; }
	public UpdateManager UpdateManager { get; }

	public string AppVersion => Constants.AppVersion;
	/// <summary>
	/// The enum name in lowercase, so X64 becomes x64.
	/// </summary>
	public string AppArchitecture => $"{RuntimeInformation.ProcessArchitecture}".ToLowerInvariant();

	public string DorbezaDownloadLocation
	{
		get => _dorbezaDownloadLocation;
		set
		{
			if (SetProperty(ref _dorbezaDownloadLocation, value))
			{
				DorbezaDownloadLocation_Changed();
			}
		}
	}

	public int DorbezaDownloadLocationIndex
	{
		get => _dorbezaDownloadLocationIndex;
		set
		{
			// Captured before SetProperty overwrites it, so a cancelled folder pick can restore
			// it.
			var oldValue = _dorbezaDownloadLocationIndex;

			if (SetProperty(ref _dorbezaDownloadLocationIndex, value))
			{
				DorbezaDownloadLocationIndex_Changed(oldValue);
			}
		}
	}

	public RelayCommand LoadedCommand { get; }

	public AsyncRelayCommand CheckForUpdatesCommand { get; }
	public AsyncRelayCommand ClearApplicationCache { get; }
	public RelayCommand GatherLogsCommand { get; }
	public AsyncRelayCommand LanguageChangedCommand { get; }
	public AsyncRelayCommand OpenAcknowledgmentsCommand { get; }
	public AsyncRelayCommand OpenSupportCommand { get; }
	public AsyncRelayCommand OpenPrivacyPolicyCommand { get; }
	public RelayCommand DismissModalCommand { get; }

	public SettingsModalViewModel(
		SettingsService settingsService,
		ImageManager imageManager,
		DialogService dialogService,
		UpdateManager updateManager,
		LinuxNavigationService navigationService,
		ILogger<SettingsModalViewModel> logger,
		ZalraVexDownloader zalraVexDownloader)
	{
		_dialogService = dialogService;
		_imageManager = imageManager;
		_logger = logger;
		_zalraVexDownloader = zalraVexDownloader;

		SettingsService = settingsService;
		UpdateManager = updateManager;

		// Seeds both location properties from stored settings before subscribing, with the flag
		// keeping this first load away from the downloader.
		SettingsService_OnReload(this, EventArgs.Empty);
		SettingsService.OnReload += SettingsService_OnReload;
		SettingsService.SettingChanged += SettingsService_SettingChanged;

		CheckForUpdatesCommand = new AsyncRelayCommand(OnCheckForUpdatesAsync);

		ClearApplicationCache = new AsyncRelayCommand(async () =>
		{
			if (OnClearApplicationCache() is ErrorResult errorResult)
			{
				await _dialogService.AlertQueuedAsync(errorResult.Message, "Unable to clear cache");
			}
		});

		GatherLogsCommand = new RelayCommand(GatherLogs);
		LoadedCommand = new RelayCommand(() => SettingsService.Reload(true));
		LanguageChangedCommand = new AsyncRelayCommand(OnLanguageChangedAsync);

		OpenAcknowledgmentsCommand = new AsyncRelayCommand(() => navigationService.LaunchUriAsync(new Uri("https://www.app.example/acknowledgements")));
		OpenSupportCommand = new AsyncRelayCommand(() => navigationService.LaunchUriAsync(new Uri("https://support.app.example")));
		OpenPrivacyPolicyCommand = new AsyncRelayCommand(() => navigationService.LaunchUriAsync(new Uri("https://www.app.example/privacy")));
		DismissModalCommand = new RelayCommand(navigationService.HideCurrentModal);
	}

	private async void DorbezaDownloadLocation_Changed()
	{
		if (_blockLiveUpdates)
		{
			return;
		}

		var result = _zalraVexDownloader.SetInstrumentDownloadLocation(DorbezaDownloadLocation);
		// On failure the reload restores the stored path and its index before the alert, whose
		// text is the result's enum name.
		if (result != Interop.ZalraVexDownloader.SetFolderResult.Success)
		{
			SettingsService_OnReload(this, EventArgs.Empty);

			await _dialogService.AlertQueuedAsync(
				result.ToString(),
				"Unable to set download location".Localized());

			return;
		}

		// Saving raises SettingChanged, which reloads. The path is already equal then, so
		// SetProperty reports no change.
		SettingsService.DorbezaDownloadLocation = DorbezaDownloadLocation;
	}

	private async void DorbezaDownloadLocationIndex_Changed(int oldValue)
	{
		if (_blockLiveUpdates)
		{
			return;
		}

		// Index zero forces the default path. That assignment goes back through the
		// DorbezaDownloadLocation setter, which makes the native call and saves the setting.
		if (DorbezaDownloadLocationIndex == 0)
		{
			DorbezaDownloadLocation = Constants.DefaultDorbezaDownloadLocation;
			return;
		}

		string? path = await _dialogService.PickFolderAsync();
		// A cancelled or non-local pick writes the old index straight to the field, which skips
		// the setter and this handler. It then raises PropertyChanged so the bound control moves
		// back, for example from 1 to 0.
		if (string.IsNullOrEmpty(path))
		{
			_dorbezaDownloadLocationIndex = oldValue;

			OnPropertyChanged(nameof(DorbezaDownloadLocationIndex));
			return;
		}

		// Goes through the setter, so picking the folder already set changes nothing and saves
		// nothing.
		DorbezaDownloadLocation = path;
	}

	private void SettingsService_OnReload(object sender, EventArgs e)
	{
		try
		{
			_blockLiveUpdates = true;

			DorbezaDownloadLocation = SettingsService.DorbezaDownloadLocation;
			// The comparison ignores case, and any other stored path counts as custom (index 1).
			if (string.Equals(DorbezaDownloadLocation, Constants.DefaultDorbezaDownloadLocation, StringComparison.OrdinalIgnoreCase))
			{
				DorbezaDownloadLocationIndex = 0;
			}
			else
			{
				DorbezaDownloadLocationIndex = 1;
			}
		}
		finally
		{
			// Cleared in finally so an exception from a setter cannot leave updates blocked.
			_blockLiveUpdates = false;
		}
	}

	private void SettingsService_SettingChanged(object sender, string e)
	{
		if (e == nameof(SettingsService.DorbezaDownloadLocation))
		{
			SettingsService_OnReload(sender, EventArgs.Empty);
		}
	}

	private async Task OnCheckForUpdatesAsync(CancellationToken cancellationToken)
	{
		if (await UpdateManager.CheckForUpdatesAsync(silent: false, cancellationToken) is ErrorResult errorResult)
		{
			await _dialogService.AlertQueuedAsync(errorResult.Message, "updateCheckFailed".Localized());
		}
	}

	private Result OnClearApplicationCache()
	{
		try
		{
			// Deletes both cache folders with their contents and recreates them empty. Any
			// exception is logged and returned as an ErrorResult carrying its message.
			if (Directory.Exists(Constants.ImagesCachePath))
			{
				Directory.Delete(Constants.ImagesCachePath, recursive: true);
			}

			if (Directory.Exists(Constants.RequestsCachePath))
			{
				Directory.Delete(Constants.RequestsCachePath, recursive: true);
			}

			Directory.CreateDirectory(Constants.ImagesCachePath);
			Directory.CreateDirectory(Constants.RequestsCachePath);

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
		var files = new Dictionary<string, string>
		{
			{ "log", Path.Combine(Constants.ClientLogPath, "current.txt") },
			{ "dlcache", Path.Combine(SettingsService.DorbezaDownloadLocation, ".dlcache") },
			{ "settings", Constants.SettingLocation },
		};

		// The folder name uses the local short date with slashes turned into underscores, so it
		// stays one path segment. A second run on the same day reuses the folder and overwrites
		// the copies.
		var name = "Dorbeza Sounds Manager Logs " + DateTime.Now.ToShortDateString().Replace('/', '_');
		var dirPath = Path.Combine(Constants.TempPath, name);
		Directory.CreateDirectory(dirPath);

		foreach (var (destName, src) in files)
		{
			try
			{
				// Missing files are skipped and copy errors ignored, so the folder may hold any
				// subset of log.txt, dlcache.txt and settings.txt.
				if (File.Exists(src))
				{
					File.Copy(src, Path.Combine(dirPath, destName + ".txt"), overwrite: true);
				}
			}
			catch
			{
				// ignored
			}
		}

		// Opens the folder with the desktop's default handler through shell execute.
		Process.Start(new ProcessStartInfo
		{
			FileName = dirPath,
			UseShellExecute = true,
			Verb = "open"
		});
	}

	private async Task OnLanguageChangedAsync(CancellationToken cancellationToken)
	{
		// The result is discarded, so a failed clear still leads to the restart prompt.
		OnClearApplicationCache();

		// Answering Yes shuts the application down, and No leaves it running with the cache
		// already cleared.
		if (await _dialogService.PromptQueuedAsync("restartHubDialog.message".Localized(), "restartHubDialog.title".Localized()))
		{
			((IControlledApplicationLifetime?)Application.Current?.ApplicationLifetime)?.Shutdown();
		}
	}

	public void OnDismiss()
	{
	}

	public void OnDisplay(Dictionary<string, object?>? parameters)
	{
		// Reloads settings on each display so the modal shows current values.
		LoadedCommand.Execute(null);
	}
}
