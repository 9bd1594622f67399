/*
 * Loads one page of product search results, optionally limited to a single partner, and shows them
 * to the view as one section. LoadAsync clears the sections, fills the partner name, logo and
 * description when a partner id is set (or blanks them when it is not), then calls
 * ReloadProductsAsync. ReloadProductsAsync, also exposed as a command, turns the chosen ordering
 * into a sort field and requests PageSize items starting at SelectedPageIndex. It then builds
 * product cards from the results and works out the page count. A one-slot semaphore makes reloads
 * run one at a time while they fill Sections.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Models;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Models.Sections;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Services;

namespace Dorbeza.ViewModels;

public partial class DynamicProductsViewModel(
    IBraveToApi cosmosApi,
    SettingsService settingsService,
    WindowsDispatcherService dispatcherService,
    ZalraVexStateManager zalraVexStateManager,
    ILogger<DynamicProductsViewModel> logger)
    : SectionBaseViewModel(logger, dispatcherService, zalraVexStateManager)
{
    private readonly IBraveToApi _cosmosApi = cosmosApi;
    private readonly SettingsService _settingsService = settingsService;

    [ObservableProperty]
    private string? _searchTerm;
    
    [ObservableProperty]
    private string? _partnerId;

    [ObservableProperty]
    private ProductType? _productType;

    [ObservableProperty]
    private ProductSearchPriceFilter? _priceFilter;

    [ObservableProperty]
    private ProductSearchOrdering? _ordering;
    
    [ObservableProperty]
    private string? _partnerName;

    [ObservableProperty]
    private ImageAsset? _partnerImageAsset;
    
    [ObservableProperty]
    private string? _partnerDescription;

    [ObservableProperty]
    private string? _title;

    [ObservableProperty]
    private int _numberOfPages;

    [ObservableProperty]
    private int _selectedPageIndex;

    /// <summary>
    /// Items per request; the offset is page index times this, so page index 2 asks for items 40 to
    /// 59.
    /// </summary>
    private const int PageSize = 20;

    /// <summary>
    /// Only one slot, so overlapping reloads wait for each other; the finally block releases it.
    /// </summary>
    private readonly SemaphoreSlim _productsLock = new(1, 1);
    /// <summary>
    /// Each reload cancels and disposes the previous source before making a new one.
    /// </summary>
    private CancellationTokenSource _productsCTS = new();

    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        Sections.Clear();

        if (!string.IsNullOrEmpty(PartnerId))
        {
            // The partner query runs on a thread-pool thread, and its errors are checked before
            // any fields are read.
            var result = await Task.Run(async () => await _cosmosApi.PartnerDetails.ExecuteAsync(PartnerId, cancellationToken));
            result.EnsureNoErrors();

            PartnerName = result.Data?.Partner?.Name;
            // An ImageAsset is built even when the logo URL is null.
            PartnerImageAsset = new ImageAsset(result.Data?.Partner?.LogoUrl);
            PartnerDescription = result.Data?.Partner?.Description;
        }
        else
        {
            // With no partner, the partner fields are cleared so nothing is left over from an
            // earlier partner.
            PartnerName = null;
            PartnerImageAsset = ImageAsset.Blank;
            PartnerDescription = null;
        }

        // Products load after the partner fields are set, because the section title uses
        // PartnerName.
        await ReloadProductsAsync();
    }

    [RelayCommand]
    private async Task ReloadProductsAsync()
    {
        try
        {
            // Cancel products to load
            _productsCTS?.Cancel();
            _productsCTS?.Dispose();
            _productsCTS = new();

            await _productsLock.WaitAsync();

            IsLoading = true;
            Sections.Clear();

            // Results default to descending release date. Only Mostdownloaded changes the field;
            // Recentlyreleased and a null ordering both sort by release date, always descending.
            var orderDirection = OrderDirection.Desc;
            var orderField = ProductSearchOrderByField.Releasedate;

            if (Ordering.HasValue)
            {
                switch (Ordering.Value)
                {
                    case ProductSearchOrdering.Mostdownloaded:
                        orderField = ProductSearchOrderByField.Downloads;
                        break;
                    case ProductSearchOrdering.Recentlyreleased:
                        orderField = ProductSearchOrderByField.Releasedate;
                        break;
                }
            }

            var result = await Task.Run(async () => await _cosmosApi.ProductSearch.ExecuteAsync(
                SearchTerm, PartnerId, ProductType, PriceFilter, _settingsService.AppLanguage, L.SystemCountry, Dorbeza.BraveTo.OperatingSystem.Win,
                new PagingInput
                {
                    Limit = PageSize,
                    Offset = SelectedPageIndex * PageSize,
                },
                new ProductSearchOrderByInput
                {
                    Direction = orderDirection,
                    Field = orderField,
                }));
            result.EnsureNoErrors();

            // Missing data gives an empty list, so a section with no products is still added.
            var productCards = result.Data?.Products_search?.Items ?? [];

            // Stubs that FromCosmosStub returns as null are dropped, and every card starts with a
            // blank cover image.
            var products = productCards
                .Select((c) => ProductStub.FromCosmosStub(c, GetSubtitleSadFace(c)))
                .Where((stub) => stub is not null)
                .Select((stub) =>
                    new ProductCard
                    {
                        CoverImageAsset = ImageAsset.Blank,
                        ProductInfo = stub,
                    });

            // For partner "Acme" the title reads "Acme Products"; with no partner it is just "
            // Products".
            Sections.Add(new CosmosSection($"{PartnerName} Products", CosmosSection.CosmosSectionStyle.H_Regular, false, products));

            var numberOfItems = result.Data?.Products_search.TotalCount ?? 0;
            // For example, 45 items / 20 = 2.25, which rounds up to 3 pages; a total of 0 gives 0
            // pages.
            NumberOfPages = numberOfItems == 0 ? 0 : (int)Math.Ceiling(numberOfItems / (double)PageSize);

            // Raised by hand so that bindings on HasSections are re-read after Sections changed.
            OnPropertyChanged(nameof(HasSections));

            SetInitialActionButtonStates();
            LastUpdated = DateTime.UtcNow;
        }
        catch (Exception exc)
        {
            // Failures are stored as ErrorInfo instead of being thrown again, so the command
            // completes normally.
            ErrorInfo = exc.ToErrorInfo();
        }
        finally
        {
            // Runs on success or failure, so the loading flag is cleared and the semaphore slot is
            // given back.
            IsLoading = false;
            _productsLock.Release();
        }
    }

    /// <summary>
    /// Only these four item kinds supply a subtitle; any other kind gets null.
    /// </summary>
    private static string? GetSubtitleSadFace(IProductSearch_Products_search_Items input) =>
        input switch
        {
            IProductSearch_Products_search_Items_ProductApplication c => c.Subtitle,
            IProductSearch_Products_search_Items_ProductElementPack c => c.Subtitle,
            IProductSearch_Products_search_Items_ProductLibrary c => c.Subtitle,
            IProductSearch_Products_search_Items_ProductPlugin c => c.Subtitle,
            _ => null,
        };
}
