/*
 * Runs a modal that confirms buying or subscribing to one product, from loading its license
 * options through to a finished purchase. OnDisplay reads the product ID and trial flag and starts
 * OnInitialLoadAsync, which checks for a default payment method and fetches license options in
 * parallel, then selects the first option. UpdateTotalPreviewAsync then fetches the price, tax
 * lines and wallet balance for that option. The ModalState held in _currentState decides what the
 * primary, secondary and dismiss commands do, and SetState raises StateChanged on each change.
 * HandlePurchaseFlowAsync runs one purchase at a time under _purchaseLock, then starts a product
 * download and closes the modal after five seconds. The token source in _modalCts is shared by
 * loading, preview and purchase calls, and is replaced on dismissal, on reload and on cancelling
 * while processing.
 */
#pragma warning disable
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.Extensions.Logging;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Navigation;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using StrawberryShake;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using static Dorbeza.Extensions.ExceptionExtensions;
using static Dorbeza.Common.Extensions.ListExtensions;
using static Dorbeza.Common.Helpers.StringHelpers;
using static Dorbeza.Models.PurchaseOption;
using Grid = Microsoft.UI.Xaml.Controls.Grid;
using Dorbeza.Client.Common.Models.Navigation;

namespace Dorbeza.ViewModels.Modals;

public partial class ConfirmPurchaseModalViewModel(
    NavigationService navigationService,
    IBraveToApi cosmosApi,
    AccountManager accountManager,
    ItemManager itemManager,
    SettingsService settingsService,
    ILogger<ConfirmPurchaseModalViewModel> logger,
    WindowsDispatcherService dispatcherService,
    ZalraVexStateManager zalraVexStateManager) : ObservableRecipient, IModal, IRecipient<UserStateChangedMessage>
{
    /// <summary>
    /// Raised by SetState after each state change, with the new state as the event argument.
    /// </summary>
    public event EventHandler<ModalState>? StateChanged;

    private readonly NavigationService _navigationService = navigationService;
    private readonly IBraveToApi _cosmosApi = cosmosApi;
    private readonly AccountManager _accountManager = accountManager;
    private readonly SettingsService _settingsService = settingsService;
    private readonly ILogger<ConfirmPurchaseModalViewModel> _logger = logger;
    private readonly WindowsDispatcherService _dispatcherService = dispatcherService;
    private readonly ItemManager _itemManager = itemManager;
    private readonly ZalraVexStateManager _zalraVexStateManager = zalraVexStateManager;
    /// <summary>
    /// Token source shared by the in-flight load, preview and purchase calls. It is cancelled,
    /// disposed and replaced in OnDismiss, at the start of each load and when the modal is
    /// dismissed during Processing, so later calls always get a fresh token. It stays null until
    /// one of those runs.
    /// </summary>
    private CancellationTokenSource? _modalCts;
    /// <summary>
    /// Sent with each purchase attempt. It is renewed on every OnDisplay and after a failed
    /// purchase, so each separate attempt gets its own value.
    /// </summary>
    private Guid _idempotencyHash = Guid.NewGuid();

    /// <summary>
    /// Both keys must be present in the OnDisplay parameters. Direct indexing throws if a key is
    /// missing, and the casts throw if a value has the wrong type.
    /// </summary>
    public const string NavigationProductKey = "Product";
    public const string NavigationAllowTrialKey = "AllowTrial";
    private CosmosID? _purchaseId;
    /// <summary>
    /// Passed to PurchaseOption.From to decide whether trial options are offered. OnDisplay forces
    /// it to false when the user already holds an expired trial of this product.
    /// </summary>
    private bool _allowTrial;
    private PurchaseOption? _selectedPurchaseOption;
    private ModalState _currentState = ModalState.Confirm;
    /// <summary>
    /// The state reached after loading: Confirm, MissingCard or Guest. Error returns to it, each
    /// preview resets to it, and DisplayDorbezaWallet reads it so the wallet row stays steady while
    /// _currentState moves through Processing and Error.
    /// </summary>
    private ModalState _initialState = ModalState.Confirm;
    /// <summary>
    /// Allows a single holder. A second HandlePurchaseFlowAsync call waits until the first releases
    /// the lock in its finally block, so two purchase requests never overlap.
    /// </summary>
    private readonly SemaphoreSlim _purchaseLock = new(1, 1);
    /// <summary>
    /// Set around code-driven assignments of IsMarketingOptedIn. This stops
    /// OnIsMarketingOptedInChanged from sending the synced value back to the account as if the user
    /// had toggled it.
    /// </summary>
    private bool _blockLiveUpdates = false;

    /// <summary>
    /// Processing is the only state in which CanDismiss returns false. It also makes
    /// OnPurchaseOptionSelected ignore new selections.
    /// </summary>
    public enum ModalState
    {
        Loading,
        Guest,
        MissingCard,
        Confirm,
        Processing,
        Purchased,
        Error
    }

    public ObservableCollection<PurchaseOption> PurchaseOptions { get; } = [];
    public ObservableCollection<PurchaseOption> SubscriptionOptions { get; } = [];
    public ObservableCollection<CosmosTaxLine> TaxLines { get; } = [];

    /// <summary>
    /// Reset to Inclusive in OnDisplay and then overwritten from each price preview. A change also
    /// re-notifies DisplayExclusiveTaxLabel.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(DisplayExclusiveTaxLabel))]
    private TaxBehaviour _taxBehaviour;

    /// <summary>
    /// Not raised automatically. Each place that changes TaxLines raises this property by hand.
    /// </summary>
    public bool HasTaxLines => TaxLines.Any();

    [ObservableProperty]
    private bool _isLoading = true;

    [ObservableProperty]
    private ErrorInfo? _errorInfo;

    [ObservableProperty]
    private string? _purchaseError;

    [ObservableProperty]
    private string? _formattedSubtotalPrice;

    [ObservableProperty]
    private string? _formattedTotalPrice;

    [ObservableProperty]
    private string? _formattedAppliedBalance;

    /// <summary>
    /// Only takes effect when DisplayDorbezaWallet is true. Otherwise both the preview and the
    /// purchase send false for the wallet flag.
    /// </summary>
    [ObservableProperty]
    private bool _applyWalletBalance = true;

    [ObservableProperty]
    private bool _isMarketingOptedIn = false;

    [ObservableProperty]
    private string _purchaseAction = "Purchase".Localized();

    /// <summary>
    /// Generated hook that runs when the user flips the marketing toggle. It updates the account
    /// preference fire-and-forget and reports the result with a toast.
    /// </summary>
    partial void OnIsMarketingOptedInChanged(bool oldValue, bool newValue)
    {
        if (_blockLiveUpdates)
        {
            return;
        }

        Helpers.AsyncUtil.RunAsyncVoid(async () =>
        {
            var result = await _accountManager.UpdateMarketingPreferenceAsync(newValue ? MarketingPreference.OptedIn : MarketingPreference.OptedOut);
            if (result is ErrorResult error)
            {
                // Writes the backing field rather than the property, so this hook does not fire
                // again. The toggle goes back to the preference stored on the user, and the change
                // is then raised by hand.
                _isMarketingOptedIn = _accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
                OnPropertyChanged(nameof(IsMarketingOptedIn));
                WeakReferenceMessenger.Default.Send(new InformationToastMessage(error.Message, "Failed to update preference".Localized(), InfoBarSeverity.Warning));
            }
            else
            {
                WeakReferenceMessenger.Default.Send(new InformationToastMessage("Preference Updated".Localized(), null, InfoBarSeverity.Success));
            }
        });
    }

    /// <summary>
    /// Derived from collection contents and not raised automatically. OnInitialLoadAsync raises
    /// both after clearing and after filling the collections.
    /// </summary>
    public bool DisplaySubscriptionOptions => SubscriptionOptions.Any();
    public bool DisplayPurchaseOptions => PurchaseOptions.Any();

    public string PurchaseTitle => _selectedPurchaseOption is not null && _selectedPurchaseOption.Type == LicenseType.Subscription
        ? "Subscribe".Localized()
        : "Purchase".Localized();

    public string PurchaseConfirmDescription => _selectedPurchaseOption is not null && _selectedPurchaseOption.Type == LicenseType.Subscription
        ? "subscribe.confirm".Localized()
        : "purchase.confirm".Localized();

    /// <summary>
    /// A trial option passes its product name and trial days as format arguments. For example, a
    /// Subscription option with IsTrail true gives "subscribe.trial.success" formatted with both
    /// values. With no selection the result is an empty string.
    /// </summary>
    public string PurchaseSuccessDescription => (_selectedPurchaseOption?.Type) switch
    {
        LicenseType.Purchase when _selectedPurchaseOption!.IsTrail => "purchase.trial.success".Localized(_selectedPurchaseOption?.ProductName ?? string.Empty, _selectedPurchaseOption?.TrialDays ?? 0d),
        LicenseType.Purchase => "purchase.success".Localized(),
        LicenseType.Subscription when _selectedPurchaseOption.IsTrail => "subscribe.trial.success".Localized(_selectedPurchaseOption?.ProductName ?? string.Empty, _selectedPurchaseOption?.TrialDays ?? 0d),
        LicenseType.Subscription => "subscribe.success".Localized(),
        _ => string.Empty,
    };

    /// <summary>
    /// False for a trial of a one-time purchase. Otherwise it is true only in Confirm or Error.
    /// Example: a subscription trial in Confirm passes the first check because its type is not
    /// Purchase, and the state check then gives true.
    /// </summary>
    public bool PayAnotherWayEnabled
    {
        get
        {
            var result = _selectedPurchaseOption?.IsTrail is not true || _selectedPurchaseOption?.Type != LicenseType.Purchase;
            if (result)
            {
                result = _currentState is ModalState.Confirm or ModalState.Error;
            }

            return result;
        }
    }

    // For the SubTotal
    public bool DisplayPricingLines => _selectedPurchaseOption switch
    {
        { IsTrail: true } when _selectedPurchaseOption.Type == LicenseType.Purchase => false,
        _ => true
    };

    /// <summary>
    /// The `is` pattern binds before `&amp;&amp;`, so this reads as (Guest or MissingCard) and
    /// Exclusive. In Confirm it is false whatever the tax behaviour.
    /// </summary>
    public bool DisplayExclusiveTaxLabel => _currentState is ModalState.Guest or ModalState.MissingCard && TaxBehaviour == TaxBehaviour.Exclusive;

    /// <summary>
    /// The wallet is offered only for one-time purchases by logged-in users whose loaded state was
    /// not MissingCard.
    /// </summary>
    public bool DisplayDorbezaWallet => _selectedPurchaseOption is not null && _selectedPurchaseOption.Type == LicenseType.Purchase && _accountManager.IsLoggedIn && _initialState != ModalState.MissingCard;

    /// <summary>
    /// Hidden once the user has opted in. It is re-raised on option selection, after loading and on
    /// user-state messages.
    /// </summary>
    public bool DisplayMarketingToggle =>
        _selectedPurchaseOption is not null &&
        _accountManager.IsLoggedIn &&
        (_accountManager.User?.MarketingPreference == MarketingPreference.Unset ||
        _accountManager.User?.MarketingPreference == MarketingPreference.OptedOut);

    /// <summary>
    /// Returns before any data arrives, because the load runs fire-and-forget. Its errors end up in
    /// ErrorInfo, not with the caller.
    /// </summary>
    public void OnDisplay(Dictionary<string, object> parameters)
    {
        TaxBehaviour = TaxBehaviour.Inclusive;
        _purchaseId = (CosmosID)parameters[NavigationProductKey];
        _allowTrial = (bool)parameters[NavigationAllowTrialKey];
        _idempotencyHash = Guid.NewGuid();

        if (_purchaseId is not null)
        {
            if (_accountManager.GetProductLicense(_purchaseId.Value) is { } productLicense)
            {
                if (productLicense.IsExpiredTrial)
                {
                    _allowTrial = false;
                }
            }
        }

        Helpers.AsyncUtil.RunAsyncVoid(async () => await OnInitialLoadAsync());
    }

    /// <summary>
    /// Cancels whatever load, preview or purchase holds the current token. It then installs a fresh
    /// source so the next display starts uncancelled.
    /// </summary>
    public void OnDismiss()
    {
        _modalCts?.Cancel();
        _modalCts?.Dispose();
        _modalCts = new();
    }

    public bool CanDismiss() => _currentState is not ModalState.Processing;

    /// <summary>
    /// A refresh or logout can change login and payment-method status, so the whole load runs
    /// again. A profile update only changes the marketing preference, so only the toggle is
    /// re-evaluated.
    /// </summary>
    public void Receive(UserStateChangedMessage message)
    {
        if (message.Reason is UserStateChangedReason.StateRefreshed or UserStateChangedReason.UserLoggedOut)
        {
            OnPropertyChanged(nameof(DisplayDorbezaWallet));
            OnPropertyChanged(nameof(DisplayMarketingToggle));
            Helpers.AsyncUtil.RunAsyncVoid(async () => await OnInitialLoadAsync());
        }

        if (message.Reason is UserStateChangedReason.ProfileUpdated)
        {
            OnPropertyChanged(nameof(DisplayMarketingToggle));
        }
    }

    /// <summary>
    /// In Processing this cancels the shared token instead of closing, so the purchase call sees
    /// cancellation while the modal stays open. Every other state closes the modal.
    /// </summary>
    [RelayCommand]
    private async Task OnDismissModalAsync()
    {
        if (_currentState == ModalState.Loading)
        {
            await _navigationService.HideCurrentModalAsync();
        }
        else if (_currentState == ModalState.Processing)
        {
            _modalCts?.Cancel();
            _modalCts?.Dispose();
            _modalCts = new();
        }
        else if (_currentState == ModalState.Guest || _currentState == ModalState.Confirm || _currentState == ModalState.MissingCard || _currentState == ModalState.Error || _currentState == ModalState.Purchased)
        {
            await _navigationService.HideCurrentModalAsync();
        }
    }

    /// <summary>
    /// Steps run in order: region check, reset of options and pricing, fresh token, then parallel
    /// payment and license queries. Next comes the state choice from login and card status, then
    /// option filling and the first selection. Any exception becomes ErrorInfo, and IsLoading is
    /// cleared in every case.
    /// </summary>
    [RelayCommand]
    private async Task OnInitialLoadAsync()
    {
        try
        {
            // Returns before SetState(Loading), so the modal keeps its previous state and shows
            // only the region error.
            if (await _accountManager.IsUnsupportedRegionAsync())
            {
                ErrorInfo = ErrorInfo.UnsupportedRegion;
                return;
            }

            SetState(ModalState.Loading);

            // Cleared so that, after a reload, OnPurchaseOptionSelected does not skip the first
            // option as already selected.
            _selectedPurchaseOption = null;

            if (_purchaseId is null)
            {
                throw new NullReferenceException("The purchase ID was not set!");
            }

            PurchaseOptions.Clear();
            SubscriptionOptions.Clear();
            OnPropertyChanged(nameof(DisplayPurchaseOptions));
            OnPropertyChanged(nameof(DisplaySubscriptionOptions));

            IsLoading = true;
            ErrorInfo = null;
            // Cancels previews or loads still running on the old token before new requests start.
            _modalCts?.Cancel();
            _modalCts?.Dispose();
            _modalCts = new();

            TaxLines.Clear();
            OnPropertyChanged(nameof(HasTaxLines));
            FormattedSubtotalPrice = null;
            FormattedTotalPrice = null;

            Task<Result<bool>> hasDefaultPaymentTask = _accountManager.HasDefaultPaymentMethodAsync(_modalCts.Token);
            Task<IOperationResult<IProductLicensesResult>> licenseTask = Task.Run(async () =>
                await _cosmosApi.ProductLicenses.ExecuteAsync(
                    _purchaseId.Value.Id,
                    _purchaseId.Value.Type,
                    _settingsService.AppLanguage,
                    L.SystemCountry,
                    _modalCts.Token
                )
            );

            // If either task faults, awaiting WhenAll rethrows and the catch block turns the
            // exception into ErrorInfo.
            await Task.WhenAll(hasDefaultPaymentTask, licenseTask);
            OnPropertyChanged(nameof(DisplayMarketingToggle));

            if (_accountManager.IsLoggedIn)
            {
                // Only a success result whose data is true counts as having a card. An error
                // result or false leads to MissingCard.
                if (await hasDefaultPaymentTask is SuccessResult<bool> { Data: true })
                {
                    _initialState = ModalState.Confirm;
                    SetState(ModalState.Confirm);
                }
                else
                {
                    _initialState = ModalState.MissingCard;
                    SetState(ModalState.MissingCard);
                }

                // Syncs the toggle to the stored preference without triggering an update call.
                _blockLiveUpdates = true;
                IsMarketingOptedIn = _accountManager.User?.MarketingPreference == MarketingPreference.OptedIn;
                _blockLiveUpdates = false;
            }
            else
            {
                _initialState = ModalState.Guest;
                SetState(ModalState.Guest);

                _blockLiveUpdates = true;
                IsMarketingOptedIn = false;
                _blockLiveUpdates = false;
            }

            IOperationResult<IProductLicensesResult> result = await licenseTask;
            // Throws when the result carries errors, so those errors also land in the catch block.
            result.EnsureNoErrors();

            if (result.Data is null)
            {
                ErrorInfo = new ErrorInfo("No data returned from cosmos");
                return;
            }

            // From is called once per list and the results are filtered by license type.
            // _allowTrial decides whether trial options appear.
            PurchaseOptions.AddRange(PurchaseOption.From(result.Data.Product, _allowTrial).Where(x => x.Type == LicenseType.Purchase));
            SubscriptionOptions.AddRange(PurchaseOption.From(result.Data.Product, _allowTrial).Where(x => x.Type == LicenseType.Subscription));
            OnPropertyChanged(nameof(DisplayPurchaseOptions));
            OnPropertyChanged(nameof(DisplaySubscriptionOptions));

            // Purchase options take priority over subscriptions. The shared token lets a dismissal
            // cancel this first preview.
            if (PurchaseOptions.Any())
            {
                await OnPurchaseOptionSelected(PurchaseOptions[0], _modalCts.Token);
            }
            else if (SubscriptionOptions.Any())
            {
                await OnPurchaseOptionSelected(SubscriptionOptions[0], _modalCts.Token);
            }
        }
        catch (Exception ex)
        {
            ErrorInfo = ex.ToErrorInfo();
        }
        finally
        {
            IsLoading = false;
        }
    }

    [RelayCommand]
    private async Task OnPurchaseOptionSelected(PurchaseOption option, CancellationToken cancellationToken)
    {
        if (_currentState == ModalState.Processing)
        {
            return;
        }

        if(option == _selectedPurchaseOption)
        {
            return;
        }

        foreach (var purchaseOption in PurchaseOptions)
        {
            purchaseOption.IsSelected = false;
        }
        foreach (var purchaseOption in SubscriptionOptions)
        {
            purchaseOption.IsSelected = false;
        }

        _selectedPurchaseOption = option;
        _selectedPurchaseOption.IsSelected = true;

        OnPropertyChanged(nameof(DisplayMarketingToggle));

        await UpdateTotalPreviewAsync(cancellationToken);
    }

    [RelayCommand]
    private async Task OnApplyWalletBalanceChanged(bool applyWalletBalance, CancellationToken cancellationToken)
    {
        if (applyWalletBalance == ApplyWalletBalance)
        {
            return;
        }

        ApplyWalletBalance = applyWalletBalance;

        await UpdateTotalPreviewAsync(cancellationToken);
    }

    /// <summary>
    /// First re-raises the properties that depend on the selection, and returns if nothing is
    /// selected. It then sets the action label and works out the wallet flag. Pricing is cleared
    /// and the state goes back to _initialState before the preview query, whose tax lines and
    /// amounts fill the display.
    /// </summary>
    private async Task UpdateTotalPreviewAsync(CancellationToken cancellationToken)
    {
        try
        {
            OnPropertyChanged(nameof(PurchaseTitle));
            OnPropertyChanged(nameof(PurchaseConfirmDescription));
            OnPropertyChanged(nameof(PurchaseSuccessDescription));
            OnPropertyChanged(nameof(PayAnotherWayEnabled));
            OnPropertyChanged(nameof(DisplayPricingLines));
            OnPropertyChanged(nameof(DisplayDorbezaWallet));

            if (_selectedPurchaseOption is null)
            {
                return;
            }

            IOperationResult<IPurchaseLicensePreviewResult> result;

            PurchaseAction = _selectedPurchaseOption.Type switch
            {
                LicenseType.Purchase when _selectedPurchaseOption.IsTrail => "Start free trial".Localized(),
                LicenseType.Purchase => "Purchase".Localized(),
                LicenseType.Subscription => "Subscribe".Localized(),
                _ => "Purchase".Localized(),
            };
            var applyWalletBalance = ApplyWalletBalance;
            // Forced off whenever the wallet row is hidden, for example for subscriptions, for
            // guests, or when loading ended in MissingCard.
            if (!DisplayDorbezaWallet)
            {
                applyWalletBalance = false;
            }

            IsLoading = true;
            TaxLines.Clear();
            OnPropertyChanged(nameof(HasTaxLines));
            FormattedSubtotalPrice = null;
            FormattedTotalPrice = null;

            // Leaves Error or Purchased and returns to the loaded state, so choosing a new option
            // starts from a clean screen.
            SetState(_initialState);

            result = await Task.Run(async () =>
                await _cosmosApi.PurchaseLicensePreview.ExecuteAsync(
                    new CheckoutLicenseInput()
                    {
                        LicenseId = _selectedPurchaseOption.Id,
                        LicenseType = _selectedPurchaseOption.Type,
                        ProductType = _purchaseId!.Value.Type
                    },
                    L.SystemCountry,
                    applyWalletBalance,
                    cancellationToken));

            result.EnsureNoErrors();

            if (result.Data is null)
            {
                ErrorInfo = new ErrorInfo("No data returned from cosmos");
                return;
            }

            TaxBehaviour = result.Data.Store_orderLicensePreview.Tax.TaxBehaviour;

            string typeName;
            TaxType? type;
            if (result.Data.Store_orderLicensePreview.Tax.TaxBreakdown is not null && result.Data.Store_orderLicensePreview.Tax.TaxBreakdown.Any())
            {
                foreach (IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown taxLine in result.Data.Store_orderLicensePreview.Tax.TaxBreakdown)
                {
                    type = taxLine.TaxType;
                    // A null TaxType formats as an empty string, so its label is just the
                    // localized "Tax" in upper case. Otherwise the split type name is upper-cased
                    // and added in parentheses.
                    typeName = SplitCamelCase(type.ToString() ?? string.Empty);
                    TaxLines.Add(new CosmosTaxLine
                    {
                        Tax = "Tax".Localized().ToUpper() + (string.IsNullOrEmpty(typeName) ? string.Empty : " (" + typeName.ToUpper() + ")"),
                        FormattedPrice = taxLine.Amount,
                    });
                }
            }
            OnPropertyChanged(nameof(HasTaxLines));

            FormattedAppliedBalance = result.Data.Store_orderLicensePreview.AppliedBalance;
            // Uses the tax-exclusive total when present and falls back to the payable amount.
            FormattedSubtotalPrice = result.Data.Store_orderLicensePreview.TotalAmountExclusive ?? result.Data.Store_orderLicensePreview.PayableAmount;
            string payableAmount = result.Data.Store_orderLicensePreview.PayableAmount;

            // Adds the billing period to the total for recurring options. With English strings, a
            // payable amount of "$9.99" on a Monthly cycle gives "$9.99 / MONTH". An option with
            // no cycle gets no suffix.
            string postFix = _selectedPurchaseOption.SubscriptionBillingCycle switch
            {
                BillingCycle.Annual => " / " + "year".Localized().ToUpper(),
                BillingCycle.Monthly => " / " + "month".Localized().ToUpper(),
                _ => string.Empty,
            };

            FormattedTotalPrice = $"{payableAmount}{postFix}";
        }
        catch (Exception ex)
        {
            ErrorInfo = ex.ToErrorInfo();
        }
        finally
        {
            IsLoading = false;
        }
    }

    /// <summary>
    /// Ignored while loading or while ErrorInfo is set. Guest starts login, and MissingCard pays
    /// with another method. Confirm uses the default card, except that a trial of a one-time
    /// purchase uses another method. Error returns to the loaded state, Purchased closes the modal,
    /// and Loading and Processing do nothing.
    /// </summary>
    [RelayCommand]
    private async Task OnPrimaryActionAsync()
    {
        if (IsLoading || ErrorInfo is not null)
        {
            return;
        }

        if (_currentState == ModalState.Guest)
        {
            _accountManager.StartLogin();
        }
        else if (_currentState == ModalState.MissingCard)
        {
            await HandlePurchaseFlowAsync(PaymentMethod.Other);
        }
        else if (_currentState == ModalState.Confirm)
        {
            if (_selectedPurchaseOption?.IsTrail == true && _selectedPurchaseOption.Type == LicenseType.Purchase)
            {
                await HandlePurchaseFlowAsync(PaymentMethod.Other);
            }
            else
            {
                await HandlePurchaseFlowAsync(PaymentMethod.Defaultcard);
            }
        }
        else if (_currentState == ModalState.Error)
        {
            SetState(_initialState);
        }
        else if (_currentState == ModalState.Purchased)
        {
            await _navigationService.HideCurrentModalAsync();
        }
    }

    [RelayCommand]
    private async Task OnSecondaryActionAsync()
    {
        if (IsLoading || ErrorInfo is not null)
        {
            return;
        }

        if (_currentState == ModalState.Confirm)
        {
            await HandlePurchaseFlowAsync(PaymentMethod.Other);
        }
        else if (_currentState == ModalState.Error)
        {
            SetState(_initialState);
            await HandlePurchaseFlowAsync(PaymentMethod.Other);
        }
    }

    /// <summary>
    /// Waits for the lock and returns quietly if nothing is selected. A missing product ID gives an
    /// Error state. On success it refreshes owned products, shows Purchased and starts the
    /// background download and the auto-close. The lock is released in the finally block on every
    /// path.
    /// </summary>
    private async Task HandlePurchaseFlowAsync(PaymentMethod paymentMethod)
    {
        try
        {
            await _purchaseLock.WaitAsync();
            if (_selectedPurchaseOption is null)
            {
                return;
            }

            if (_purchaseId is null)
            {
                PurchaseError = "The purchase ID was not set!";
                SetState(ModalState.Error);
                return;
            }

            SetState(ModalState.Processing);

            // Makes sure a token exists, since _modalCts stays null until a load or dismissal has
            // created one.
            _modalCts ??= new CancellationTokenSource();

            if (await _accountManager.PurchaseLicenseAsync(
                _purchaseId.Value,
                _selectedPurchaseOption.Id,
                _selectedPurchaseOption.Type,
                _selectedPurchaseOption.IsTrail,
                paymentMethod,
                _idempotencyHash,
                true,
                async (uri) => await _navigationService.LaunchUriAsync(uri),
                DisplayDorbezaWallet && ApplyWalletBalance,
                _modalCts.Token) is ErrorResult failed)
            {
                // Only renew the idempotency hash on a failed attempt
                _idempotencyHash = Guid.NewGuid();
                // The failure message is shown in the Error state, and the renewed hash above
                // marks the next attempt as a new request.
                PurchaseError = failed.Message;
                SetState(ModalState.Error);
                return;
            }

            // Raised again so the success text matches the option that was just bought.
            OnPropertyChanged(nameof(PurchaseSuccessDescription));
            await _accountManager.UpdateOwnedProductsAsync(_modalCts.Token);
            SetState(ModalState.Purchased);

            // Runs in the background: it looks up the product for Windows and builds a stub. On
            // the UI thread it skips the download if the item state is Installed. The download
            // gets CancellationToken.None, so dismissing the modal does not stop it. Any exception
            // ends the task without output.
            _ = Task.Run(async () =>
            {
                try
                {
                    IOperationResult<IProductQueryResult> productResult = await _cosmosApi.ProductQuery.ExecuteAsync(
                        [_purchaseId.Value.ToProductRefInput()],
                        _settingsService.AppLanguage,
                        L.SystemCountry,
                        Dorbeza.BraveTo.OperatingSystem.Win);

                    productResult.EnsureNoErrors();
                    IProductQuery_Products_Items? item = productResult.Data?.Products.Items.FirstOrDefault();
                    if (item is null)
                    {
                        return;
                    }

                    ProductStub? stub = ProductStub.FromCosmosStub(item, string.Empty);
                    if (stub is null)
                    {
                        return;
                    }

                    await _dispatcherService.RunOnUIThreadAsync(async () =>
                    {
                        ItemState? itemState = _zalraVexStateManager.GetItemState(stub.Id);
                        if (itemState?.State == Interop.ZalraVexDownloader.DownloadState.Installed)
                        {
                            return;
                        }

                        await _itemManager.DownloadProductAsync(
                            stub,
                            cancellationToken: CancellationToken.None);
                    });
                }
                catch
                {
                }
            });

            // Closes the modal after five seconds. A dismissal during the delay cancels the wait,
            // and the exception ends the task. The second check skips closing if the token held at
            // that moment has been cancelled.
            _ = Task.Run(async () =>
            {
                try
                {
                    await Task.Delay(TimeSpan.FromSeconds(5), _modalCts.Token);

                    await _dispatcherService.RunOnUIThreadAsync(async () =>
                    {
                        if (_modalCts is not null && !_modalCts.Token.IsCancellationRequested)
                        {
                            await _navigationService.HideCurrentModalAsync();
                        }
                    });
                }
                catch
                {
                }
            });
        }
        finally
        {
            _purchaseLock.Release();
        }
    }

    /// <summary>
    /// Updates the current state and re-raises the two properties that depend on it. The handler is
    /// copied to a local before invoking, so an unsubscribe between the null check and the call
    /// cannot cause a null invocation.
    /// </summary>
    private void SetState(ModalState state)
    {
        _currentState = state;

        OnPropertyChanged(nameof(PayAnotherWayEnabled));
        OnPropertyChanged(nameof(DisplayExclusiveTaxLabel));

        var handle = StateChanged;
        handle?.Invoke(this, _currentState);
    }
}
