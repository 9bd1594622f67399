/*
 * Shows the signed-in user's wallet in a popup and, depending on the mode given to ShowAt, leads
 * into topping up the wallet, buying a set of products, or tipping a single product. ShowAt builds
 * the control, stores the mode and product ids, and wraps it in a Flyout that will not close while
 * the state is Loading. On load, LoadAsync checks login, region and payment card before choosing
 * the first screen. Button handlers then move between screens through GoToState, which keeps a
 * back stack that Cancel walks. The purchase, tip and top-up handlers share one semaphore, one
 * cancellation source and per-flow idempotency Guids, and each reloads the displayed balance from
 * AccountManager afterwards.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using CommunityToolkit.WinUI;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;
using Dorbeza.BraveTo;

namespace Dorbeza.Controls.Toolbar;

[ObservableObject]
public sealed partial class WalletFlyout : UserControl
{
    private readonly AccountManager _accountManager;
    private readonly IBraveToApi _cosmosApi;
    private readonly NavigationService _navigationService;
    private readonly SettingsService _settingsService;
    private readonly WindowsDispatcherService _dispatcherService;
    private readonly ItemManager _itemManager;
    /// <summary>
    /// Allows one purchase, tip or top-up at a time. Each confirm handler waits on it inside its
    /// try block and releases it in finally, so a second click queues behind the first instead of
    /// running beside it.
    /// </summary>
    private readonly SemaphoreSlim _purchaseLock = new SemaphoreSlim(1, 1);
    /// <summary>
    /// Back stack used by GoToPreviousState. GoToState never pushes Loading or Error, so going back
    /// skips the transient screens.
    /// </summary>
    private readonly Stack<WalletFlyoutState> _previousWalletStates = new();
    /// <summary>
    /// Ids passed to ShowAt. Purchase mode sends all of them, with duplicates removed, while
    /// tipping requires exactly one.
    /// </summary>
    private CosmosID[] _purchaseIds = Array.Empty<CosmosID>();
    /// <summary>
    /// Every assignment raises change notifications for the listed derived properties, so their
    /// bindings re-evaluate whenever the screen changes.
    /// </summary>
    [ObservableProperty, NotifyPropertyChangedFor(nameof(CurrentWalletStateAsString), nameof(DisplayCancelButton), nameof(DisplayHeaderButtons), nameof(CanClose), nameof(IsError), nameof(IsPurchase), nameof(ConfirmTierButtonText))]
    private WalletFlyoutState _currentWalletState = WalletFlyoutState.Loading;
    /// <summary>
    /// Created on first use by the confirm handlers. CancelButtonClicked cancels, disposes and
    /// replaces it, so a call already in flight holds the token of the cancelled source.
    /// </summary>
    private CancellationTokenSource? _purchaseCts;
    /// <summary>
    /// Id strings sent to both the price preview and the purchase call. LoadPurchaseSummary
    /// rebuilds the list each time it runs.
    /// </summary>
    private readonly List<string> _productsToPurchase = new();
    /// <summary>
    /// Purchase key, renewed only when a purchase throws, so repeated attempts at the same purchase
    /// reuse it.
    /// </summary>
    private Guid _purchaseIdempotencyHash = Guid.NewGuid();
    /// <summary>
    /// Top-up key, renewed only when AddToWalletAsync returns an ErrorResult.
    /// </summary>
    private Guid _topupIdempotencyHash = Guid.NewGuid();
    /// <summary>
    /// Screen that ErrorConfirm returns to, set only by GoToErrorState. If it was never set, the
    /// error screen's confirm does nothing.
    /// </summary>
    private WalletFlyoutState? _afterErrorState;
    public string CurrentWalletStateAsString => CurrentWalletState.ToString();
    /// <summary>
    /// On summary screens and their loading states, a Cancel/back button replaces the header
    /// buttons.
    /// </summary>
    public bool DisplayCancelButton => CurrentWalletState is WalletFlyoutState.TopupSummary or WalletFlyoutState.LoadingPurchaseSummary or WalletFlyoutState.PurchaseSummary or WalletFlyoutState.LoadingTipSummary or WalletFlyoutState.TipSummary;
    public bool DisplayHeaderButtons => !DisplayCancelButton;
    /// <summary>
    /// Depends on _mode, which ShowAt sets after construction, so LoadAsync raises its change
    /// notification explicitly.
    /// </summary>
    public bool DisplayHeaderBalance => _mode is WalletFlyoutMode.Purchase or WalletFlyoutMode.Tip && _accountManager.IsLoggedIn;
    public string GuestMessage => _mode switch
    {
        WalletFlyoutMode.Balance => L.Localized("You’ll need to log in to your account before you can top up your wallet."),
        WalletFlyoutMode.Purchase => L.Localized("You’ll need to log in to your account before you can make this purchase."),
        WalletFlyoutMode.Tip => L.Localized("You’ll need to log in to your account before you can tip creators."),
        _ => string.Empty
    };
    public string NoDefaultCardMessage => _mode switch
    {
        WalletFlyoutMode.Balance => L.Localized("You’ll need to add a payment card to your account before you can top up your wallet."),
        WalletFlyoutMode.Purchase => L.Localized("You’ll need to add a payment card to your account before you can make this purchase."),
        WalletFlyoutMode.Tip => L.Localized("You’ll need to add a payment card to your account before you can tip creators."),
        _ => string.Empty
    };
    /// <summary>
    /// Balance mode has no text because LoadAsync never shows LowBalance in that mode.
    /// </summary>
    public string LowBalanceMessage => _mode switch
    {
        WalletFlyoutMode.Purchase => L.Localized("You’ll need to top up your wallet before you can make this purchase."),
        WalletFlyoutMode.Tip => L.Localized("You’ll need to top up your wallet before you can tip this amount."),
        _ => string.Empty
    };
    private bool _hasDefaultPaymentMethod = false;
    private WalletFlyoutMode _mode;
    /// <summary>
    /// The Closing handler attached in ShowAt cancels any close while this is false, keeping the
    /// popup open during Loading.
    /// </summary>
    public bool CanClose => CurrentWalletState != WalletFlyoutState.Loading;
    public bool IsError => CurrentWalletState == WalletFlyoutState.Error;
    public bool IsPurchase => CurrentWalletState is WalletFlyoutState.LoadingPurchaseSummary or WalletFlyoutState.PurchaseSummary;

    [ObservableProperty]
    private string? _formattedBalance;
    [ObservableProperty]
    private double _rawBalance;
    [ObservableProperty]
    private string? _formattedPurchasePrice;

    [ObservableProperty]
    private ErrorInfo? _errorInfo;

    [ObservableProperty]
    private Wallet? _tier1;
    [ObservableProperty]
    private Wallet? _tier2;
    [ObservableProperty]
    private Wallet? _tier5;
    [ObservableProperty]
    private Wallet? _tier10;
    [ObservableProperty]
    private Wallet? _tier20;
    [ObservableProperty]
    private Wallet? _tier30;
    [ObservableProperty]
    private Wallet? _tier50;
    [ObservableProperty]
    private Wallet? _tier100;
    [ObservableProperty, NotifyPropertyChangedFor(nameof(ConfirmTierButtonText), nameof(ConfirmTierButtonEnabled), nameof(SelectedTierAmount))]
    private string? _selectedTier;

    /// <summary>
    /// Looks up the selected tier key in the user's WalletPriceTiers, so it must only be read after
    /// a tier list that contains that key has been loaded.
    /// </summary>
    public string SelectedTierAmount
    {
        get
        {
            if (!string.IsNullOrEmpty(SelectedTier))
            {
                return _accountManager.User.WalletPriceTiers[SelectedTier].FormattedAmount;
            }
            else
            {
                return string.Empty;
            }
        }
    }
    /// <summary>
    /// With a tier selected on TopupSummary the text is "Top Up" plus the amount, and in any other
    /// state it is "Tip" plus the amount. With nothing selected it reads "Confirm".
    /// </summary>
    public string ConfirmTierButtonText
    {
        get
        {
            if (!string.IsNullOrEmpty(SelectedTier))
            {
                return (CurrentWalletState == WalletFlyoutState.TopupSummary ? L.Localized("Top Up") : L.Localized("Tip")) + " " + SelectedTierAmount;
            }
            else
            {
                return L.Localized("Confirm");
            }
        }
    }
    public bool ConfirmTierButtonEnabled => !string.IsNullOrEmpty(SelectedTier);

    /// <summary>
    /// Services are resolved from the application container before InitializeComponent runs.
    /// </summary>
    public WalletFlyout()
    {
        _accountManager = App.Current.Services.GetRequiredService<AccountManager>();
        _cosmosApi = App.Current.Services.GetRequiredService<IBraveToApi>();
        _navigationService = App.Current.Services.GetRequiredService<NavigationService>();
        _settingsService = App.Current.Services.GetRequiredService<SettingsService>();
        _dispatcherService = App.Current.Services.GetRequiredService<WindowsDispatcherService>();
        _itemManager = App.Current.Services.GetRequiredService<ItemManager>();
        this.InitializeComponent();
    }

    /// <summary>
    /// Typical use passes the toolbar button as uiElement, a mode, and for Purchase or Tip the
    /// product ids. Each call creates a new control, so no state is kept between openings.
    /// </summary>
    public static void ShowAt(DependencyObject uiElement, FlyoutPlacementMode placementMode, WalletFlyoutMode walletMode, IEnumerable<CosmosID>? purchaseIds = null)
    {
        var walletFlyoutPopupContent = new WalletFlyout();
        walletFlyoutPopupContent._mode = walletMode;
        // ToArray takes a snapshot of the sequence, and a null argument becomes an empty array.
        walletFlyoutPopupContent._purchaseIds = purchaseIds?.ToArray() ?? [];
        var walletFlyoutPopup = new Flyout
        {
            Content = walletFlyoutPopupContent,
            FlyoutPresenterStyle = (Style)App.Current.Resources["WalletFlyoutPresenterStyle"]
        };
        walletFlyoutPopup.Closing += (FlyoutBase s, FlyoutBaseClosingEventArgs e) =>
        {
            // Reads CanClose from the popup's own content, so closing is blocked for exactly as
            // long as that instance is in Loading.
            e.Cancel = !((WalletFlyout)((Flyout)s).Content).CanClose;
        };
        walletFlyoutPopup.ShowAt(uiElement, new FlyoutShowOptions { ShowMode = FlyoutShowMode.Standard, Placement = placementMode });
    }

    #region Data Loading
    /// <summary>
    /// The Loaded event starts LoadAsync without awaiting it. AsyncUtil.RunAsyncVoid wraps the
    /// async lambda.
    /// </summary>
    private void UserControl_Loaded(object sender, RoutedEventArgs e)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await LoadAsync();
        });
    }

    /// <summary>
    /// Decides the first screen in a fixed order: guest check, then balance display, region check,
    /// then card check, then the mode's screen. An earlier match returns before any later check
    /// runs.
    /// </summary>
    private async Task LoadAsync()
    {
        // Mode-dependent texts are refreshed here because _mode was assigned after bindings first
        // read them.
        OnPropertyChanged(nameof(DisplayHeaderBalance));
        OnPropertyChanged(nameof(GuestMessage));
        OnPropertyChanged(nameof(NoDefaultCardMessage));
        OnPropertyChanged(nameof(LowBalanceMessage));
        if (!_accountManager.IsLoggedIn)
        {
            GoToState(WalletFlyoutState.Guest);
            return; 
        }
        FormattedBalance = _accountManager.User?.Wallet?.FormattedAmount ?? Wallet.Empty.FormattedAmount;
        RawBalance = _accountManager.User?.Wallet?.Amount ?? 0;
        // Entering Loading also blocks the popup from closing while the checks below await.
        GoToState(WalletFlyoutState.Loading);
        if (await _accountManager.IsUnsupportedRegionAsync())
        {
            GoToState(WalletFlyoutState.UnsupportedRegion);
            return;
        }
        var walletBalance = _accountManager.User?.Wallet?.Amount ?? 0;
        // Defaults to true, so a card check that does not return a SuccessResult neither blocks
        // the flow nor later sends RequestTopupView to NoDefaultCard.
        _hasDefaultPaymentMethod = true;
        if (await _accountManager.HasDefaultPaymentMethodAsync() is SuccessResult<bool> hasDefaultPaymentMethodResult)
        {
            _hasDefaultPaymentMethod = hasDefaultPaymentMethodResult.Data;
            // NoDefaultCard is shown only when there is no card and the balance is 0. With no card
            // and a balance of 3, the flow continues because the wallet can still pay.
            if (!hasDefaultPaymentMethodResult.Data && walletBalance == 0)
            {
                GoToState(WalletFlyoutState.NoDefaultCard);
                return;
            }
        }
        switch (_mode)
        {
            case WalletFlyoutMode.Balance:
                {
                    GoToState(WalletFlyoutState.ViewBalance);
                }
                break;
            case WalletFlyoutMode.Purchase:
                {
                    // A zero balance goes straight to LowBalance without fetching a price. A
                    // positive balance is compared to the actual price inside LoadPurchaseSummary.
                    if (walletBalance > 0)
                    {
                        await LoadPurchaseSummary();
                    }
                    else
                    {
                        GoToState(WalletFlyoutState.LowBalance);
                    }
                }
                break;
            case WalletFlyoutMode.Tip:
                {
                    if (walletBalance > 0)
                    {
                        await LoadTipSummary();
                    }
                    else
                    {
                        GoToState(WalletFlyoutState.LowBalance);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Shows a loading summary, builds the id list, asks the API for a checkout preview, and
    /// compares its raw total with the wallet amount. For example, a total of 4.99 against a
    /// balance of 3 leads to LowBalance, while a total of 2 leads to PurchaseSummary.
    /// </summary>
    private async Task LoadPurchaseSummary()
    {
        GoToState(WalletFlyoutState.LoadingPurchaseSummary);
        FormattedPurchasePrice = null;
        _productsToPurchase.Clear();
        // Collecting into a HashSet sends each id once, under CosmosID's equality.
        var productIds = new HashSet<CosmosID>();
        if (_purchaseIds is not null && _purchaseIds.Any())
        {
            foreach (var purchaseId in _purchaseIds)
            {
                productIds.Add(purchaseId);
            }
        }
        _productsToPurchase.AddRange(productIds.Select(x => x.Id));
        try
        {
            // Task.Run keeps the request off the UI thread, and the await resumes in the caller's
            // context, where the bound properties are set.
            var previewResult = await Task.Run(() => _cosmosApi.PurchaseElementsPreview.ExecuteAsync(L.SystemCountry, _productsToPurchase));
            previewResult.EnsureNoErrors();
            FormattedPurchasePrice = previewResult.Data?.Store_checkoutElementsPreview.TotalAmount;
            // A missing preview counts as a total of 0, so it passes the balance check.
            if ((previewResult.Data?.Store_checkoutElementsPreview.TotalAmountRaw ?? 0) > (_accountManager.User?.Wallet?.Amount ?? 0))
            {
                GoToState(WalletFlyoutState.LowBalance);
            }
            else
            {
                GoToState(WalletFlyoutState.PurchaseSummary);
            }
        }
        catch (Exception ex)
        {
            ErrorInfo = ex.ToErrorInfo();
            GoToState(WalletFlyoutState.Error);
        }
    }
    /// <summary>
    /// Buys the previewed products with the wallet. It closes the popup on success, then starts a
    /// background search for those products and downloads each one.
    /// </summary>
    private void RequestProductPurchase(object sender, RoutedEventArgs e)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            try
            {
                // The idempotency Guid is kept for repeated attempts of the same transaction
                // and only reset once the transaction has failed.
                await _purchaseLock.WaitAsync();

                // If the user cancelled out while waiting for lock, just bail
                if (_purchaseCts is not null && _purchaseCts.IsCancellationRequested)
                {
                    return;
                }

                // Loading blocks closing and makes Cancel cancel the token instead of going back.
                GoToState(WalletFlyoutState.Loading);
                if (_purchaseCts == null)
                {
                    _purchaseCts = new CancellationTokenSource();
                }
                // A failure here reaches the catch below, which renews the purchase key and shows
                // the error screen returning to PurchaseSummary.
                await _accountManager.PurchaseElementsAsync(_productsToPurchase, _purchaseIdempotencyHash, _purchaseCts.Token);
                FormattedBalance = _accountManager.User?.Wallet?.FormattedAmount ?? Wallet.Empty.FormattedAmount;
                RawBalance = _accountManager.User?.Wallet?.Amount ?? 0;
                // Close the WalletFlyout as a purchase has just been made
                CloseFlyout(sender, e);

                _ = Task.Run(async () =>
                {
                    try
                    {
                        // Ids are copied with ToList before the request, and the search runs on a
                        // thread pool thread.
                        var relatedItems = await _cosmosApi.SearchElements.ExecuteAsync(
                            new ElementSearchFilterInput
                            {
                                Ids = _productsToPurchase.ToList()
                            }, 
                            null, 
                            null, 
                            _settingsService.AppLanguage, 
                            L.SystemCountry);
                        relatedItems.EnsureNoErrors();
                        // Downloads are started on the UI thread one item at a time, each awaited
                        // before the next.
                        await _dispatcherService.RunOnUIThreadAsync(async () =>
                        {
                            foreach (var relatedItem in relatedItems.Data?.Elements_search?.Items ?? Array.Empty<ISearchElements_Elements_search_Items>())
                            {
                                await _itemManager.DownloadProductAsync(new ElementStub(relatedItem), true, true);
                            }
                        });
                    }
                    // Fire and forget, so we don't bother with exception handling here
                    catch { }
                });
            }
            catch (Exception ex)
            {
                _purchaseIdempotencyHash = Guid.NewGuid();
                ErrorInfo = ex.ToErrorInfo();
                GoToErrorState(WalletFlyoutState.PurchaseSummary);
            }
            finally
            {
                _purchaseLock.Release();
            }
        });
    }

    /// <summary>
    /// Prepares the tip screen. It unchecks every tip tier button, shows the first row, refreshes
    /// the tier prices, stores the eight tiers and clears the selection.
    /// </summary>
    private async Task LoadTipSummary()
    {
        GoToState(WalletFlyoutState.Loading);
        try
        {
            // Multiple-selection prevention is turned off while the buttons are cleared, and the
            // finally block restores it even if clearing throws.
            GroupedToggleButton.PreventMultipleSelection = false;
            foreach (var tierButton in TipAmountsFirstRow.FindChildren().OfType<ToggleButton>().Where(x => GroupedToggleButton.GetGroupName(x) == "TipTiers"))
            {
                tierButton.IsChecked = false;
            }
            foreach (var tierButton in TipAmountsSecondRow.FindChildren().OfType<ToggleButton>().Where(x => GroupedToggleButton.GetGroupName(x) == "TipTiers"))
            {
                tierButton.IsChecked = false;
            }
        }
        finally
        {
            GroupedToggleButton.PreventMultipleSelection = true;
        }
        TipAmountsFirstRow.Visibility = Visibility.Visible;
        TipAmountsSecondRow.Visibility = Visibility.Collapsed;
        // If the price refresh fails, the code goes to Error directly, without a return screen for
        // ErrorConfirm.
        if ((await _accountManager.UpdateCachedTopUpAmountsAsync()) is ErrorResult errorResult)
        {
            ErrorInfo = new ErrorInfo(errorResult.Message);
            GoToState(WalletFlyoutState.Error);
            return;
        }
        // Keys "1" through "100" are fixed, so the refreshed tier table must contain all eight.
        Tier1 = _accountManager.User.WalletPriceTiers["1"];
        Tier2 = _accountManager.User.WalletPriceTiers["2"];
        Tier5 = _accountManager.User.WalletPriceTiers["5"];
        Tier10 = _accountManager.User.WalletPriceTiers["10"];
        Tier20 = _accountManager.User.WalletPriceTiers["20"];
        Tier30 = _accountManager.User.WalletPriceTiers["30"];
        Tier50 = _accountManager.User.WalletPriceTiers["50"];
        Tier100 = _accountManager.User.WalletPriceTiers["100"];
        // Clearing the selection disables the confirm button until a tier is picked.
        SelectedTier = null;
        GoToState(WalletFlyoutState.TipSummary);
    }

    /// <summary>
    /// Sends a tip of the selected tier to the single product id. The checks run in order:
    /// cancellation, selection, id count, login, then balance, and each returns before any network
    /// call.
    /// </summary>
    private void ConfirmTip(object sender, RoutedEventArgs e)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            try
            {
                await _purchaseLock.WaitAsync();

                if (_purchaseCts is not null && _purchaseCts.IsCancellationRequested)
                {
                    return;
                }
                if (string.IsNullOrEmpty(_selectedTier))
                {
                    return;
                }
                // Any id count other than one makes Confirm do nothing.
                if (_purchaseIds.Length != 1)
                {
                    return;
                }
                if (!_accountManager.IsLoggedIn)
                {
                    GoToState(WalletFlyoutState.Guest);
                    return;
                }
                var walletBalance = _accountManager.User?.Wallet?.Amount ?? 0;
                // For example, tier "5" with an amount of 5 against a balance of 3 goes to
                // LowBalance without calling the API.
                if (_accountManager.User.WalletPriceTiers[_selectedTier].Amount > walletBalance)
                {
                    GoToState(WalletFlyoutState.LowBalance);
                    return;
                }
                GoToState(WalletFlyoutState.Loading);
                try
                {
                    if (_purchaseCts == null)
                    {
                        _purchaseCts = new();
                    }
                    // The tip request runs on the thread pool with the shared token, so Cancel
                    // during Loading can abort it.
                    var tipProductResult = await Task.Run(() => _cosmosApi.TipProduct.ExecuteAsync(_purchaseIds[0].ToProductRefInput(), _selectedTier, _purchaseCts.Token));
                    tipProductResult.EnsureNoErrors();
                    // Anything but an explicit true, including missing data, is treated as a
                    // failure.
                    if (tipProductResult.Data?.Store_tipProduct != true)
                    {
                        throw new Exception("Unknown Error");
                    }
                }
                finally
                {
                    // The balance is refreshed in finally, so it reflects any charge even when the
                    // tip throws. The exception then reaches the outer catch.
                    await _accountManager.UpdateWalletBalanceAsync();
                    FormattedBalance = _accountManager.User?.Wallet?.FormattedAmount ?? Wallet.Empty.FormattedAmount;
                    RawBalance = _accountManager.User?.Wallet?.Amount ?? 0;
                }

                GoToState(WalletFlyoutState.TipCompleted);
            }
            catch (Exception ex)
            {
                ErrorInfo = ex.ToErrorInfo();
                GoToErrorState(WalletFlyoutState.TipSummary);
            }
            finally
            {
                _purchaseLock.Release();
            }
        });
    }
    private void TipTierSelected(object sender, RoutedEventArgs e)
    {
        // The button's Tag holds the tier key, such as "5", which indexes WalletPriceTiers.
        SelectedTier = (((ToggleButton)sender).Tag).ToString();
    }
    private void GoToTipAmountsSecondRow(object sender, RoutedEventArgs e)
    {
        TipAmountsFirstRow.Visibility = Visibility.Collapsed;
        TipAmountsSecondRow.Visibility = Visibility.Visible;
    }
    private void GoToTipAmountsFirstRow(object sender, RoutedEventArgs e)
    {
        TipAmountsFirstRow.Visibility = Visibility.Visible;
        TipAmountsSecondRow.Visibility = Visibility.Collapsed;
    }
    /// <summary>
    /// Opens the top-up screen. Without a known card it goes to NoDefaultCard, because top-ups are
    /// charged to a payment method.
    /// </summary>
    private void RequestTopupView(object sender, RoutedEventArgs e)
    {
        if (!_hasDefaultPaymentMethod)
        {
            GoToState(WalletFlyoutState.NoDefaultCard);
            return;
        }
        AsyncUtil.RunAsyncVoid(async () =>
        {
            // The reset and refresh mirror LoadTipSummary, but apply to the top-up rows and the
            // "TopupTiers" group.
            GoToState(WalletFlyoutState.Loading);
            try
            {
                GroupedToggleButton.PreventMultipleSelection = false;
                foreach (var tierButton in TopupAmountsFirstRow.FindChildren().OfType<ToggleButton>().Where(x => GroupedToggleButton.GetGroupName(x) == "TopupTiers"))
                {
                    tierButton.IsChecked = false;
                }
                foreach (var tierButton in TopupAmountsSecondRow.FindChildren().OfType<ToggleButton>().Where(x => GroupedToggleButton.GetGroupName(x) == "TopupTiers" ))
                {
                    tierButton.IsChecked = false;
                }
            }
            finally
            {
                GroupedToggleButton.PreventMultipleSelection = true;
            }
            TopupAmountsFirstRow.Visibility = Visibility.Visible;
            TopupAmountsSecondRow.Visibility = Visibility.Collapsed;
            if ((await _accountManager.UpdateCachedTopUpAmountsAsync()) is ErrorResult errorResult)
            {
                ErrorInfo = new ErrorInfo(errorResult.Message);
                // Unlike LoadTipSummary, this failure records ViewBalance so the error screen's
                // confirm returns there.
                GoToErrorState(WalletFlyoutState.ViewBalance);
                return;
            }
            Tier1 = _accountManager.User.WalletPriceTiers["1"];
            Tier2 = _accountManager.User.WalletPriceTiers["2"];
            Tier5 = _accountManager.User.WalletPriceTiers["5"];
            Tier10 = _accountManager.User.WalletPriceTiers["10"];
            Tier20 = _accountManager.User.WalletPriceTiers["20"];
            Tier30 = _accountManager.User.WalletPriceTiers["30"];
            Tier50 = _accountManager.User.WalletPriceTiers["50"];
            Tier100 = _accountManager.User.WalletPriceTiers["100"];
            SelectedTier = null;
            GoToState(WalletFlyoutState.TopupSummary);
        });
    }

    /// <summary>
    /// Adds the selected tier amount to the wallet, handing AddToWalletAsync a callback that opens
    /// any URI it needs. On success it returns to the screen the mode started from.
    /// </summary>
    private void ConfirmTopUp(object sender, RoutedEventArgs e)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            try
            {
                await _purchaseLock.WaitAsync();

                if (_purchaseCts is not null && _purchaseCts.IsCancellationRequested)
                {
                    return;
                }
                if (string.IsNullOrEmpty(_selectedTier))
                {
                    return;
                }
                if (!_accountManager.IsLoggedIn)
                {
                    GoToState(WalletFlyoutState.Guest);
                    return;
                }
                GoToState(WalletFlyoutState.Loading);
                if (_purchaseCts == null)
                {
                    _purchaseCts = new();
                }
                if (await _accountManager.AddToWalletAsync(_selectedTier, PaymentMethod.Other, _topupIdempotencyHash, async (uri) =>
                {
                    await _navigationService.LaunchUriAsync(uri);
                }, _purchaseCts.Token) is ErrorResult errorResult)
                {
                    // The new key is generated after the error screen is shown, so the next
                    // attempt counts as a new transaction.
                    ErrorInfo = new ErrorInfo(errorResult.Message);
                    GoToErrorState(WalletFlyoutState.TopupSummary);
                    _topupIdempotencyHash = Guid.NewGuid();
                    return;
                }
                FormattedBalance = _accountManager.User?.Wallet?.FormattedAmount ?? Wallet.Empty.FormattedAmount;
                RawBalance = _accountManager.User?.Wallet?.Amount ?? 0;

                if (_mode == WalletFlyoutMode.Balance)
                {
                    GoToState(WalletFlyoutState.ViewBalance);
                }
                else if (_mode == WalletFlyoutMode.Purchase)
                {
                    // Purchase mode reloads the preview so the refreshed balance is compared with
                    // the price again.
                    await LoadPurchaseSummary();
                }
                else if (_mode == WalletFlyoutMode.Tip)
                {
                    await LoadTipSummary();
                }
            }
            finally
            {
                _purchaseLock.Release();
            }
        });
    }
    private void TopupTierSelected(object sender, RoutedEventArgs e)
    {
        // Same Tag convention as TipTierSelected, feeding the shared SelectedTier.
        SelectedTier = (((ToggleButton)sender).Tag).ToString();
    }
    private void GoToTopupAmountsSecondRow(object sender, RoutedEventArgs e)
    {
        TopupAmountsFirstRow.Visibility = Visibility.Collapsed;
        TopupAmountsSecondRow.Visibility = Visibility.Visible;
    }
    private void GoToTopupAmountsFirstRow(object sender, RoutedEventArgs e)
    {
        TopupAmountsFirstRow.Visibility = Visibility.Visible;
        TopupAmountsSecondRow.Visibility = Visibility.Collapsed;
    }

    #endregion

    #region Button Clicks
    private void RequestBalanceView(object sender, RoutedEventArgs e)
    {
        GoToState(WalletFlyoutState.ViewBalance);
    }
    private void RequestMoreView(object sender, RoutedEventArgs e)
    {
        GoToState(WalletFlyoutState.More);
    }
    private void RequestRedeemView(object sender, RoutedEventArgs e)
    {
        GoToState(WalletFlyoutState.RedeemCode);
    }

    private void RequestSignin(object sender, RoutedEventArgs e)
    {
        _accountManager.StartLogin();
    }

    /// <summary>
    /// Returns to the screen recorded by GoToErrorState. Because Error is never pushed, going back
    /// would skip it anyway.
    /// </summary>
    private void ErrorConfirm(object sender, RoutedEventArgs e)
    {
        if (_afterErrorState.HasValue)
        {
            GoToState(_afterErrorState.Value);
        }
    }

    /// <summary>
    /// During Loading or LoadingPurchaseSummary, Cancel aborts the running operation and keeps the
    /// screen. The source is replaced so later confirms get a fresh token.
    /// </summary>
    private void CancelButtonClicked(object sender, RoutedEventArgs e)
    {
        // If we're loading a purchase, then Cancel has a special meaning - cancel that purchase operation
        if (CurrentWalletState is WalletFlyoutState.LoadingPurchaseSummary or WalletFlyoutState.Loading)
        {
            _purchaseCts?.Cancel();
            _purchaseCts?.Dispose();
            _purchaseCts = new CancellationTokenSource();
        }
        // For all other cases, behave as a back button (except for close which is handled by Flyout controls)
        else
        {
            GoToPreviousState();
        }
    }

    /// <summary>
    /// The page is launched without waiting, and the popup closes right away.
    /// </summary>
    private void RequestAccountView(object sender, RoutedEventArgs e)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _navigationService.LaunchUriAsync(new Uri("https://account.store.example/billing"));
        });
        CloseFlyout(sender, e);
    }

    /// <summary>
    /// Closes by setting IsOpen on the Popup that hosts the presenter. If the control is not inside
    /// a FlyoutPresenter, nothing happens.
    /// </summary>
    private void CloseFlyout(object sender, RoutedEventArgs e)
    {
        var flyoutPresenter = this.FindParent<FlyoutPresenter>();
        if (flyoutPresenter is not null)
        {
            ((Popup)flyoutPresenter.Parent).IsOpen = false;
        }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Pushes the current screen before switching unless it is Loading or Error. For example, going
    /// from ViewBalance to TopupSummary pushes ViewBalance, while going from Loading to
    /// TopupSummary pushes nothing.
    /// </summary>
    private void GoToState(WalletFlyoutState state)
    {
        if (CurrentWalletState is not WalletFlyoutState.Loading and not WalletFlyoutState.Error)
        {
            _previousWalletStates.Push(CurrentWalletState);
        }

        CurrentWalletState = state;
    }

    private void GoToErrorState(WalletFlyoutState afterErrorState)
    {
        _afterErrorState = afterErrorState;
        GoToState(WalletFlyoutState.Error);
    }

    /// <summary>
    /// Pops the back stack, and when it is empty falls back to the mode's main screen. Assignments
    /// here bypass GoToState, so nothing is pushed.
    /// </summary>
    private void GoToPreviousState()
    {
        if (_previousWalletStates.Count == 0)
        {
            switch (_mode)
            {
                case WalletFlyoutMode.Balance:
                    CurrentWalletState = WalletFlyoutState.ViewBalance;
                    break;
                case WalletFlyoutMode.Purchase:
                    // The Purchase fallback sets LoadingPurchaseSummary without starting a new
                    // preview request.
                    CurrentWalletState = WalletFlyoutState.LoadingPurchaseSummary;
                    break;
                case WalletFlyoutMode.Tip:
                    CurrentWalletState = WalletFlyoutState.TipSummary;
                    break;
                default:
                    CurrentWalletState = WalletFlyoutState.LoadingPurchaseSummary;
                    break;
            }
        }
        else
        {
            var state = _previousWalletStates.Pop();
            if (state == CurrentWalletState)
            {
                // Go deeper into the backstack if the top item is this state
                GoToPreviousState();
            }
            else
            {
                CurrentWalletState = state;
            }
        }
    }
    #endregion
    /// <summary>
    /// Opens the terms page through the navigation service, and the popup stays open.
    /// </summary>
    private void NavigateTermsAndConditions(object sender, RoutedEventArgs e)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _navigationService.LaunchUriAsync(new Uri("https://store.example/terms"));
        });
    }
    /// <summary>
    /// Opens the wallet help page through the navigation service, and the popup stays open.
    /// </summary>
    private void HelpButtonClick(object sender, RoutedEventArgs e)
    {
        AsyncUtil.RunAsyncVoid(async () =>
        {
            await _navigationService.LaunchUriAsync(new Uri("https://support.store.example/wallet"));
        });
    }
    /// <summary>
    /// A tier is enabled when it does not exceed the balance. For example, tier 5 against a balance
    /// of 5 is enabled, while tier 5 against 3 is not.
    /// </summary>
    public bool TierEnabled(double tierAmount, double walletAmount)
    {
        if (tierAmount <= walletAmount) return true;
        else return false;
    }
}
