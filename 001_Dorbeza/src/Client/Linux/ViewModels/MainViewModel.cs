/*
 * Drives the main window: it loads the library list, keeps each library card's download state and
 * a shared status pane in step with events from the state manager, and opens the settings and
 * library detail modals. Loading first checks for updates and runs migrations, then refreshes the
 * list through a cache. Each refresh takes over _cts, so a newer refresh cancels the older one,
 * and the older one then leaves the error and loading flags alone. State events are passed through
 * the dispatcher service before they touch bound properties.
 */
using Avalonia.Threading;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Linux.Extensions;
using Dorbeza.Client.Linux.Models;
using Dorbeza.Client.Linux.MvvmMessages;
using Dorbeza.Client.Linux.Services;
using Dorbeza.Client.Linux.ViewModels.Modals;
using Dorbeza.Client.Linux.Helpers;
using Dorbeza.Cosmos;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using Polly.Timeout;
using Polly.CircuitBreaker;
using Dorbeza.Common.Models;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.Client.Linux.ViewModels;

public partial class MainViewModel : ObservableRecipient
{
	private readonly ICosmosApi _cosmos;
	private readonly ILogger<MainViewModel> _logger;
	private readonly DialogService _dialogService;
	private readonly LinuxDispatcherService _dispatcherService;
	private readonly ZalraVexStateManager _zalraVexStateManager;
	private readonly MigrationManager _migrationManager;
	private readonly SettingsService _settingsService;
	private readonly LinuxNavigationService _navigationService;
	private readonly ItemManager _itemManager;
	/// <summary>
	/// Belongs to the newest refresh. An older refresh compares it with its own local source to
	/// tell that it has been replaced, and Cancel uses it to stop the running load.
	/// </summary>
	private CancellationTokenSource? _cts;

	public UpdateManager UpdateManager { get; }

	[ObservableProperty]
	private bool _showStatusPane;
	[ObservableProperty]
	private string? _statusPaneDescription;
	[ObservableProperty]
	private string? _statusPaneFormattedSpeed;
	[ObservableProperty]
	private string? _statusPaneFormattedTime;
	[ObservableProperty]
	private double _statusPaneProgress;
	/// <summary>
	/// Starts true, so the status bar is indeterminate until the state manager reports a progress
	/// value.
	/// </summary>
	[ObservableProperty]
	private bool _statusPaneIndeterminate = true;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(IsLoadingOrError))]
	private bool _isLoading;
	[ObservableProperty, NotifyPropertyChangedFor(nameof(IsLoadingOrError))]
	private bool _isError;
	[ObservableProperty]
	private string? _errorMessage;
	public bool IsLoadingOrError => IsLoading || IsError;

	public ObservableCollection<LibraryModel> Items { get; } = new();

	public MainViewModel(
		ICosmosApi cosmos,
		ILogger<MainViewModel> logger,
		DialogService dialogService,
		LinuxDispatcherService dispatcherService,
		ZalraVexStateManager zalraVexStateManager,
		MigrationManager migrationManager,
		SettingsService settingsService,
		LinuxNavigationService navigationService,
		ItemManager itemManager,	
		UpdateManager updateManager)
	{
		_cosmos = cosmos;
		_logger = logger;
		_dialogService = dialogService;
		_dispatcherService = dispatcherService;
		_zalraVexStateManager = zalraVexStateManager;
		_migrationManager = migrationManager;
		_settingsService = settingsService;
		_navigationService = navigationService;
		_itemManager = itemManager;
		UpdateManager = updateManager;

		_zalraVexStateManager.StateChanged += async (s, e) =>
		{
			await _dispatcherService.RunOnUIThreadAsync(() => UpdateStatusPanel());
		};

		// When the manager holds no state for an item, the item is treated as uninstalled, so its
		// card is reset rather than keeping a stale state.
		_zalraVexStateManager.ItemStateChanged += async (s, e) =>
		{
			var state = _zalraVexStateManager.GetItemState(e.ItemType, e.ItemId);
			if (state == null)
			{
				state = new ItemState
				{
					ItemType = e.ItemType,
					Id = e.ItemId,
					State = DorbezaDownloaderDownloadState.Uninstalled
				};
			}
			await _dispatcherService.RunOnUIThreadAsync(() => UpdateUiStatusState(state));
		};
		
		// The static lambda reaches the view model only through sender, so no closure keeps it
		// alive against the messenger's weak reference.
		WeakReferenceMessenger.Default.Register<MainViewModel, InformationDialogMessage>(this, async static (sender, m) =>
		{
			await sender._dispatcherService.RunOnUIThreadAsync(async () =>
			{
				await sender._dialogService.AlertQueuedAsync(m.Message, m.Title);
			});
		});
	}

	[RelayCommand]
	private async Task OnLoadAsync()
	{
		// A failed update check is only logged, so startup still goes on to migrations and the
		// library list.
		var result = await UpdateManager.CheckForUpdatesAsync(false, CancellationToken.None);
		if (result is ErrorResult e)
		{
			_logger.LogWarning("Unable to check for updates on startup: {Message}", e.Message);
		}

		// Migrations finish before the first refresh, so the list is read only after they
		// complete.
		await _migrationManager.RunMigrationsAsync();
		await OnRefreshAsync();
	}

	[RelayCommand]
	private void OnCancel()
	{
		_cts?.Cancel();
	}

	[RelayCommand]
	private async Task OnRefreshAsync()
	{
		CancellationTokenSource? cts = null;
		try
		{
			// The previous load's source is cancelled and disposed before the new one replaces it.
			// From then on the older load sees _cts differ from its own source.
			_cts?.Cancel();
			_cts?.Dispose();

			cts = new CancellationTokenSource();
			_cts = cts;
			IsError = false;
			ErrorMessage = null;
			IsLoading = true;

			// The key includes the app version, so a new version does not reuse lists cached under
			// an older one.
			var results = await CosmosHelper.CacheRequestAsync(
				$"home_sounds_{Constants.AppDorbezaVersion}",
				async () =>
				{
					var response = await _cosmos.SearchLibraries.ExecuteAsync(null!, null!, null!, _settingsService.AppLanguage, _cts.Token);
					response.EnsureNoErrors();

					// A response with no data yields an empty list rather than an error.
					if (response.Data == null)
					{
						return new List<LibraryModel>();
					}

					return response.Data.Libraries_search.Items
						.Select(x => new LibraryModel(x))
						.ToList();
				},
				error =>
				{
					// A newer load has replaced this one, so its state is left to the newer load.
					if (_cts != cts)
						return;

					IsError = true;
					ErrorMessage = error;
				}
			);

			// The items replace the existing list, so a refresh does not duplicate cards.
			Items.AddRange(results, library =>
			{
				library.ClickedCommand = LibraryClickedCommand;
				library.InvokedCommand = LibraryInvokedCommand;

				// Each new card takes its current download state from the manager, so a download
				// started before the refresh still shows on the new card.
				library.Progress.SetState(_zalraVexStateManager.GetItemState(DorbezaDownloaderItemType.Library, library.Id));
			});
		}
		catch (Exception e)
		{
			if (_cts != cts)
				return;

			// Only one AggregateException layer is removed, so the type checks below see the inner
			// failure.
			if (e is AggregateException aggregate && aggregate.InnerException != null)
			{
				e = aggregate.InnerException;
			}

			// Connection, timeout and open-circuit failures show a localized connection message
			// instead of the raw exception text.
			if (e is HttpRequestException or TimeoutException or TimeoutRejectedException or BrokenCircuitException)
			{
				IsError = true;
				ErrorMessage = L.Localized("httpConnectionError");
			}
			else if (e is TaskCanceledException)
			{
				// A cancelled load still sets the error flag, but with no message.
				IsError = true;
				ErrorMessage = null;
			}
			else
			{
				IsError = true;
				ErrorMessage = e.Message;
			}
		}
		finally
		{
			// Runs on every path, so the loading indicator clears unless a newer load is running.
			if (_cts == cts)
				IsLoading = false;
		}
	}

	[RelayCommand]
	private void OnSettingsClicked()
	{
		_navigationService.DisplayModal<SettingsModalViewModel>(new Dictionary<string, object>());
	}

	[RelayCommand]
	private void OnLibraryClicked(LibraryModel library)
	{
		_navigationService.DisplayModal<LibraryDetailModalViewModel>(new Dictionary<string, object>
		{
			[LibraryDetailModalViewModel.NavigationLibraryKey] = library
		});
	}

	[RelayCommand]
	private async Task OnLibraryInvokedAsync(LibraryModel library, CancellationToken cancellationToken)
	{
		await _itemManager.InvokeLibraryAsync(library, cancellationToken);
	}

	private void UpdateStatusPanel()
	{
		StatusPaneDescription = _zalraVexStateManager.Description;
		ShowStatusPane = !string.IsNullOrEmpty(StatusPaneDescription);

		var bps = _zalraVexStateManager.BytesPerSecond;
		var ts = _zalraVexStateManager.TimeRemaining;
		var progress = _zalraVexStateManager.Progress;

		// Long estimates are hidden. For example, 45 days remaining leaves the time empty, while 2
		// days is formatted.
		if (ts.HasValue && ts.Value.Days <= 30)
		{
			StatusPaneFormattedTime = UnitHelpers.GetFriendlyTimeSpan(ts.Value, 2);
		}
		else
		{
			StatusPaneFormattedTime = null;
		}

		if (bps.HasValue)
		{
			var (speed, unit) = UnitHelpers.GetFriendlyBytesSpeed(bps.Value, 2);
			StatusPaneFormattedSpeed = $"{speed} {unit}";
		}
		else
		{
			StatusPaneFormattedSpeed = null;
		}

		// With no progress value the bar reads 0 and turns indeterminate.
		StatusPaneProgress = progress ?? 0;
		StatusPaneIndeterminate = !progress.HasValue;
	}

	private void UpdateUiStatusState(ItemState state)
	{
		if (state.ItemType == DorbezaDownloaderItemType.Library)
		{
			// A download that has just failed is reported once, when its card leaves another state
			// for a failed one; the card then offers the download again.
			var card = Items.FirstOrDefault(x => x.Id == state.Id);
			// The pattern only matches a card that exists and is not already failed. So
			// Downloading to Failed raises an alert, Failed to FailedToStart does not, and an id
			// with no card does not either.
			if (state.State is DorbezaDownloaderDownloadState.Failed or DorbezaDownloaderDownloadState.FailedToStart
			    && card?.Progress.State is not (null or DorbezaDownloaderDownloadState.Failed or DorbezaDownloaderDownloadState.FailedToStart))
			{
				_ = _dialogService.AlertQueuedAsync(L.Localized("genericError"), L.Localized("Unable to download") + $" {card.Title}");
			}

			// Every card with the id is updated, not just the first one found.
			foreach (var library in Items.Where(x => x.Id == state.Id))
			{
				library.Progress.SetState(state);
			}
		}
	}
}
