/*
 * Runs the app's top toolbar: back and forward buttons that follow a bound navigation Frame, a
 * product search box with live suggestions, and account, profile and debug controls. The control
 * code turns UI events into calls on a nested view model, which it takes from the app's service
 * container. The view model fetches suggestions, tracks the signed-in user and navigates to
 * product pages. Typed text is debounced and sent back to the UI thread before the suggestion
 * command runs. The view model receives user-state messages while it is active, and loading the
 * control sets it active.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.WinUI;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.BraveTo;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Products;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.Views;
using WinRT;
using Debouncer = Dorbeza.Helpers.Debouncer;
using ProductSearchResult = Dorbeza.Models.Products.ProductSearchResult;

namespace Dorbeza.Controls.Toolbar;

[WinRT.GeneratedBindableCustomProperty]
public sealed partial class Toolbar : UserControl
{
	/// <summary>
	/// Setting this property moves the Navigated subscription from the old frame to the new one, so
	/// the buttons follow whichever frame is current.
	/// </summary>
	public static readonly DependencyProperty NavigationFrameProperty = DependencyProperty.Register(
		nameof(NavigationFrame),
		typeof(Frame),
		typeof(Toolbar),
		new PropertyMetadata(default(Frame), OnNavigationFrameChanged)
	);

	/// <summary>
	/// Receives free-text queries submitted with no chosen suggestion; if it is unset, Enter only
	/// sets the view model's block flag.
	/// </summary>
	public static readonly DependencyProperty SearchCommandProperty = DependencyProperty.Register(
		nameof(SearchCommand),
		typeof(ICommand),
		typeof(Toolbar),
		new PropertyMetadata(default(ICommand))
	);

	/// <summary>
	/// One instance is shared across keystrokes, so every text change goes through the same 400 ms
	/// debounce window.
	/// </summary>
	private readonly Debouncer _debouncer = new Debouncer(TimeSpan.FromMilliseconds(400));
	/// <summary>
	/// Captured in the constructor on the UI thread, so debounced callbacks can reach the view
	/// model and the box's text on that thread.
	/// </summary>
	private readonly DispatcherQueue _dispatcher;

	public ToolbarViewModel ViewModel
		=> (ToolbarViewModel)DataContext;

	public Frame? NavigationFrame
	{
		get => (Frame?)GetValue(NavigationFrameProperty);
		set => SetValue(NavigationFrameProperty, value);
	}

	public ICommand SearchCommand
	{
		get => (ICommand)GetValue(SearchCommandProperty);
		set => SetValue(SearchCommandProperty, value);
	}

	public Toolbar()
	{
		_dispatcher = DispatcherQueue.GetForCurrentThread();
		InitializeComponent();
		DataContext = App.Current.Services.GetRequiredService<ToolbarViewModel>();
		// At construction no frame is bound yet, so both buttons start disabled.
		UpdateNavigationButtonsState();

		Loaded += Toolbar_Loaded;
		Unloaded += Toolbar_Unloaded;
	}

	private void Toolbar_Loaded(object sender, RoutedEventArgs e)
	{
		// Activating the recipient registers it for UserStateChangedMessage and, through
		// OnActivated, refreshes profile fields that may have changed meanwhile.
		ViewModel.IsActive = true;
	}

	private void Toolbar_Unloaded(object sender, RoutedEventArgs e)
	{
		ViewModel.IsActive = false;
		Loaded -= Toolbar_Loaded;
		Unloaded -= Toolbar_Unloaded;
	}

	private static void OnNavigationFrameChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs args)
	{
		((Toolbar)dependencyObject).BindNavigationEvent(args.OldValue as Frame, args.NewValue as Frame);
	}

	private void AutoSuggestBox_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
	{
		// A picked suggestion navigates straight to its product; otherwise non-blank text becomes
		// a full search.
		if (args.ChosenSuggestion is not null)
		{
			((ICommand)ViewModel.SearchSuggestionPickedCommand).Execute(args.ChosenSuggestion);
		}
		else if (!string.IsNullOrWhiteSpace(args.QueryText))
		{
			// Set before the search runs, so a suggestion request still in flight clears the list
			// instead of filling it after the user has submitted.
			ViewModel.BlockSearchResults = true;
			SearchCommand?.Execute(args.QueryText);
		}
	}

	/// <summary>
	/// Unhooking the old frame first stops a replaced frame from still updating this toolbar.
	/// </summary>
	private void BindNavigationEvent(Frame? oldFrame, Frame? newFrame)
	{
		if (oldFrame != null)
		{
			oldFrame.Navigated -= NavigationFrame_Navigated;
		}

		if (newFrame != null)
		{
			newFrame.Navigated += NavigationFrame_Navigated;
		}
	}

	private void NavigationFrame_Navigated(object sender, NavigationEventArgs args)
	{
		UpdateNavigationButtonsState();
	}

	private void NavigateBackButton_Click(object sender, RoutedEventArgs args)
	{
		if (NavigationFrame is null)
		{
			return;
		}

		if (NavigationFrame.CanGoBack)
		{
			NavigationFrame.GoBack();
		}

		// Recomputed right after the move as well as from Navigated, so the buttons match the
		// frame's new history at once.
		UpdateNavigationButtonsState();
	}

	private void NavigateForwardButton_Click(object sender, RoutedEventArgs args)
	{
		if (NavigationFrame is null)
		{
			return;
		}

		if (NavigationFrame.CanGoForward)
		{
			NavigationFrame.GoForward();
		}

		UpdateNavigationButtonsState();
	}

	private void UpdateNavigationButtonsState()
	{
		// With no frame there is no history, so both buttons are disabled.
		if (NavigationFrame is null)
		{
			NavigateBackButton.IsEnabled = false;
			NavigateForwardButton.IsEnabled = false;
			return;
		}

		NavigateBackButton.IsEnabled = NavigationFrame.CanGoBack;
		NavigateForwardButton.IsEnabled = NavigationFrame.CanGoForward;
	}

	private void ShowInternalDebugWindow(object sender, RoutedEventArgs e)
	{
		var debugWindow = new DebugWindow();
		debugWindow.Activate();
	}

	private void SearchBox_TextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
	{
		// Only user typing triggers a lookup; text set by the control itself, such as when a
		// suggestion is chosen, is ignored.
		if (args.Reason != AutoSuggestionBoxTextChangeReason.UserInput)
		{
			return;
		}

		_debouncer.DebounceAsync(async () =>
		{
			// The lambda reads sender.Text when it runs, so the query is the box's text when the
			// debounce fires, not when this event was raised.
			await _dispatcher.EnqueueAsync(
				() => ViewModel.SearchTextChangedCommand.Execute(sender.Text),
				DispatcherQueuePriority.Normal
			);
		}, default);
	}

	/// <summary>
	/// Main viewmodel
	/// </summary>
	[GeneratedBindableCustomProperty]
	public partial class ToolbarViewModel : ObservableRecipient, IRecipient<UserStateChangedMessage>
	{
		private readonly ILogger<ToolbarViewModel> _logger;
		private readonly AccountManager _accountManager;
		private readonly NavigationService _navigationService;
		private readonly WindowsDialogService _dialogService;
		private readonly IBraveToApi _cosmosApi;
		private readonly SettingsService _settingsService;

		/// <summary>
		/// Holds cancellation for the current suggestion request; each new text change cancels and
		/// disposes it before any new request starts.
		/// </summary>
		private CancellationTokenSource? _searchCts;
		/// <summary>
		/// Trimmed queries shorter than this, e.g. "abc", clear the suggestions without calling the
		/// API.
		/// </summary>
		private const int MinSearchChars = 4;

		public ObservableCollection<ProductSearchResult> SearchResults { get; } = new();
		/// <summary>
		/// One-shot flag: the next suggestion request that completes consumes it, resets it to
		/// false and leaves the list empty.
		/// </summary>
		public bool BlockSearchResults { get; set; }

		[ObservableProperty]
		private AccountManager.AccountState _accountState;

		[NotNull]
		[ObservableProperty]
		private string? _walletFormattedAmount = Wallet.Empty.FormattedAmount;

		[ObservableProperty]
		private string? _profileImage;

		[ObservableProperty]
		private string? _profileGreeting;

		[ObservableProperty]
		private string? _profileName;

		[ObservableProperty]
		private string? _profileEmail;

		[ObservableProperty]
		private int _profileNotificationsCount = 0;

		[ObservableProperty]
		private bool _isDebug;

		public ToolbarViewModel(
			ILogger<ToolbarViewModel> logger,
			AccountManager accountManager,
			NavigationService navigationService,
			WindowsDialogService dialogService,
			IBraveToApi cosmosApi,
			SettingsService settingsService
		)
		{
			_logger = logger;
			_accountManager = accountManager;
			_navigationService = navigationService;
			_dialogService = dialogService;
			_cosmosApi = cosmosApi;
			_settingsService = settingsService;

			// Fills the profile fields at construction, so the current account shows even before
			// activation.
			UpdateUserState();
		}

		protected override void OnActivated()
		{
			base.OnActivated();
			UpdateUserState();
		}

		[RelayCommand]
		private async Task OnManageProfileAsync()
		{
			await _navigationService.LaunchUriAsync(new Uri("https://account.portal.example"));
		}

		[RelayCommand]
		private void OnAccountLogin()
		{
			_accountManager.StartLogin();
		}

		[RelayCommand]
		private void OnAccountLogout()
		{
			_accountManager.StartLogout();
		}

		[RelayCommand]
		private void OnQuitApp()
		{
			App.Current.Exit();
		}

		[RelayCommand]
		private async Task OnSearchTextChanged(string text)
		{
			// Cancelling the previous source also cancels its API call, which then ends in the
			// TaskCanceledException handler below.
			_searchCts?.Cancel();
			_searchCts?.Dispose();
			_searchCts = null;

			text = text.Trim();

			if (string.IsNullOrEmpty(text))
			{
				SearchResults.Clear();
				return;
			}

			if (text.Length < MinSearchChars)
			{
				SearchResults.Clear();
				return;
			}

			try
			{
				_searchCts = new CancellationTokenSource();

				// The API call runs on the thread pool. The code after await resumes on the
				// caller's context, which is the UI thread when the command arrives through the
				// dispatcher, so the collection updates below happen there.
				var response = await Task.Run(async () =>
				{
					return await _cosmosApi.ProductSearchInline.ExecuteAsync(
						text,
						_settingsService.AppLanguage,
						_searchCts.Token
					);
				});

				// A null or cancelled source means a later keystroke has replaced this request.
				if (_searchCts is null || _searchCts.IsCancellationRequested)
				{
					return; // Search was cancelled
				}

				// Error responses are expected to throw here and land in the general catch, which
				// logs the error and clears the list.
				response.EnsureNoErrors();

				// Cleared before the block check, so a submitted search leaves no stale
				// suggestions.
				SearchResults.Clear();

				if (BlockSearchResults)
				{
					BlockSearchResults = false;
					return;
				}

				if (response.Data is { } data)
				{
					// Items that FromData maps to null are dropped.
					var products = data.Products_search.Items
										 .Select(item => ProductSearchResult.FromData(item))
										 .Where(item => item is not null);

					foreach (var item in products)
					{
						SearchResults.Add(item);
					}
				}
			}
			catch (TaskCanceledException)
			{
				// Performed asynchronous cancellation. All good.
				return;
			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "Unable to search for product");
				SearchResults.Clear();
			}
		}

		[RelayCommand]
		private void OnSearchSuggestionPicked(ProductSearchResult suggestion)
		{
			// Element packs open in their own detail view and every other product type uses the
			// general one; both load the release variant.
			if (suggestion.ID.Type == ProductType.Elementpack)
			{
				_navigationService.NavigateTo<ElementPackDetailView>(
					new ProductLoadInfo(suggestion.ID, ProductVariant.Release),
					new EntranceNavigationTransitionInfo()
				);
			}
			else
			{
				_navigationService.NavigateTo<ProductDetailView>(
					new ProductLoadInfo(suggestion.ID, ProductVariant.Release),
					new EntranceNavigationTransitionInfo()
				);
			}
		}
		public void Receive(UserStateChangedMessage message)
		{
			UpdateUserState();

			if (message.Reason == UserStateChangedReason.LoginFailed)
			{
				// The alert runs without being awaited, so Receive returns before the dialog is
				// dismissed; a missing reason shows fixed fallback text.
				AsyncUtil.RunAsyncVoid(async () =>
				{
					await _dialogService.AlertQueuedAsync(message.ExtraInfo ?? "Unknown Reason", "Sign in failed".Localized());
				});
			}
		}

		private void UpdateUserState()
		{
			AccountState = _accountManager.IsLoggedIn
				? AccountManager.AccountState.LoggedIn
				: AccountManager.AccountState.LoggedOut;

			ProfileImage = _accountManager.User?.ProfileImage;
			ProfileGreeting = _accountManager.User?.Greeting;
			// Uses Name when FullName is null or empty; e.g. FullName "" and Name "user1" shows
			// "user1".
			ProfileName = (string.IsNullOrEmpty(_accountManager.User?.FullName))
								? _accountManager.User?.Name
								: _accountManager.User?.FullName;

			ProfileEmail = (string.IsNullOrEmpty(_accountManager.User?.Email))
							? "-"
							: _accountManager.User?.Email;

			// The wallet is read only when a user object exists and the manager reports a login;
			// otherwise the empty wallet's text is shown.
			if (_accountManager.User is not null && _accountManager.IsLoggedIn)
			{
				WalletFormattedAmount = _accountManager.User.Wallet.FormattedAmount;
			}
			else
			{
				WalletFormattedAmount = Wallet.Empty.FormattedAmount;
			}

			// IsDebug follows the reviewer flag and is false whenever there is no user.
			IsDebug = _accountManager.User?.IsReviewer ?? false;
		}
	}
}
