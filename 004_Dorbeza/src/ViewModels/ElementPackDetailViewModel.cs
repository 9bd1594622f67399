/*
 * Backs the detail page for one element pack. LoadAsync stores the product id and variant, then
 * RefreshAsync fetches the product, builds the purchase button state and reloads the pack's
 * elements through ElementData. ElementData's error and loading events are forwarded into this
 * view model. Item-state and user-state notifications keep the button, the element stubs and the
 * quick-pay setting current. Refreshes are serialized by a page lock, and each one replaces the
 * cancellation token source of the one before.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Elements;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Items;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.Sources;
using Dorbeza.Views;
using StrawberryShake;

namespace Dorbeza.ViewModels;

public partial class ElementPackDetailViewModel : BaseViewModel
{
    private readonly IBraveToApi _cosmosApi;
    private readonly SettingsService _settingsService;
    private readonly NavigationService _navigationService;
    private readonly AccountManager _accountManager;

    private CosmosID _id;
    private ProductVariant _variant;

    [ObservableProperty]
    private ElementPack? _product;

    [ObservableProperty]
    private ActionButtonProductData? _actionButtonData;

    [ObservableProperty]
    private bool _isInitialLoading;

    public ElementData ElementData { get; }

    /// <summary>
    /// Each view model owns its own ElementData. The two event handlers make element-load errors
    /// and loading flags show on this page, even when ReloadElementsAsync runs apart from a full
    /// refresh.
    /// </summary>
    public ElementPackDetailViewModel(ILogger<ElementPackDetailViewModel> logger, IBraveToApi cosmosApi, SettingsService settingsService, ZalraVexStateManager zalraVexStateManager, WindowsDispatcherService dispatcherService, ElementsDataSource elementsDataSource, NavigationService navigationService, AccountManager accountManager, ElementsService elementsService) : base(logger, dispatcherService, zalraVexStateManager)
    {
        _settingsService = settingsService;
        _cosmosApi = cosmosApi;
        _navigationService = navigationService;
        _accountManager = accountManager;
        ElementData = new ElementData(elementsDataSource, logger, elementsService);
        ElementData.ErrorStateChanged += (s, e) => ErrorInfo = e;
        ElementData.LoadingStateChanged += (s, e) => IsLoading = e;
        RefreshCommand = new AsyncRelayCommand(RefreshAsync);
    }

    [RequiresUnreferencedCode("See base class")]
    [RequiresDynamicCode("See base class")]
    protected override void OnActivated()
    {
        // Quick pay is allowed only for a logged-in user. When it is not allowed, the service's
        // QuickPayEnabled is switched off as well, so no earlier setting stays on.
        base.OnActivated();
        ElementData.QuickPayAllowed = _accountManager.IsLoggedIn;
        if (!ElementData.QuickPayAllowed)
        {
            ElementData.Service.QuickPayEnabled = false;
        }
    }

    [RelayCommand]
    private async Task LoadAsync(ProductLoadInfo productLoadInfo)
    {
        // Id and variant are stored in fields because RefreshCommand calls RefreshAsync with no
        // arguments and must reuse them.
        _id = productLoadInfo.Id;
        _variant = productLoadInfo.Type;
        await RefreshAsync();
        // The analytics page view is recorded only when the refresh produced a product, not after
        // a not-found or failed load.
        if (Product != null)
        {
            AnalyticsManager.Instance.ProductViewPage(Product.Id, Product.LatestVersion);
        }
    }

    private async Task RefreshAsync()
    {
        try
        {
            // The running refresh's token is cancelled before waiting on the lock, so a newer
            // refresh cuts short an older request instead of queuing behind it.
            _cts?.Cancel();
            _cts?.Dispose();
            _cts = null;
            await _pageLock.WaitAsync();
            _cts = new CancellationTokenSource();

            ErrorInfo = null;
            IsLoading = true;
            IsInitialLoading = true;
            ElementData.Elements.Clear();
            IOperationResult<IProductResult> r = await Task.Run(() =>
            {
                // If another RefreshAsync call has set _cts to null while this one was between
                // steps, a fresh source is created here so the request always gets a token.
                _cts ??= new CancellationTokenSource();
                return _cosmosApi.Product.ExecuteAsync(_id.Id, _id.Type, _settingsService.AppLanguage, L.SystemCountry, _variant, _cts.Token);
            });
            r.EnsureNoErrors();

            // Any result that is not a full element pack, including a null product, shows a
            // not-found error. The early return still passes through finally, which clears the
            // loading flags and releases the lock.
            if (r.Data?.Product is not IProductElementPackFull full)
            {
                ErrorInfo = new ErrorInfo(L.Localized("The specified product could not be found")) { Glyph = "\uF6FA", Title = L.Localized("Product not found") };
                return;
            }

            ElementPack product = new(full);

            Product = product;
            ActionButtonData = new ActionButtonProductData(Product.ToProductStub(), App.Current.Services);
            ActionButtonData.UpdateState(_zalraVexStateManager.GetItemState(Product.Id));
            _cachedCurrency = CurrencyHelper.GetCurrentCachedCurrency();
            // The initial-loading flag is cleared once the product and button are set, so the
            // header can show while the element list is still loading.
            IsInitialLoading = false;

            // The element filter is pointed at this pack and paging starts again at the first page
            // before the element list is reloaded.
            ElementData.Filter.PackId = Product.Id.Id;
            ElementData.ElementSelectedPageIndex = 0;
            await ElementData.ReloadElementsAsync();
        }
        catch (Exception e)
        {
            // Any exception, including a cancellation or a result carrying errors, is logged and
            // turned into ErrorInfo for the page.
            _logger.LogError(e, "Unable to load store page");
            ErrorInfo = e.ToErrorInfo();
        }
        finally
        {
            IsLoading = false;
            IsInitialLoading = false;
            _pageLock.Release();
        }
    }

    [RelayCommand]
    private void OnNavigateToPartnerPage()
    {
        // Without a partner id there is no page to open, so the command does nothing.
        if (string.IsNullOrEmpty(Product?.PartnerId))
        {
            return;
        }
        _navigationService.NavigateTo<DynamicProductsView>(Product.PartnerId, new EntranceNavigationTransitionInfo());
    }

    protected override void ItemStateChanged(CosmosID id, ItemState state)
    {
        base.ItemStateChanged(id, state);

        // One state change can affect both the purchase button, when it is this pack, and every
        // listed element stub with the same id.
        if (Product != null && id == Product.Id)
        {
            ActionButtonData?.UpdateState(state);
        }

        IEnumerable<ElementStub> filtered = ElementData.Elements.Where(x => x.Id == id);
        foreach (ElementStub item in filtered)
        {
            item.UpdateState(state, _zalraVexStateManager);
        }
    }

    protected override void UserStateChanged(UserStateChangedReason reason)
    {
        base.UserStateChanged(reason);
        // Only NotSet and UserLoggedOut re-check whether quick pay is allowed. Other reasons leave
        // the current setting as it is.
        if (reason is UserStateChangedReason.NotSet or UserStateChangedReason.UserLoggedOut)
        {
            ElementData.QuickPayAllowed = _accountManager.IsLoggedIn;
            if (!ElementData.QuickPayAllowed)
            {
                ElementData.Service.QuickPayEnabled = false;
            }
        }
    }
}
