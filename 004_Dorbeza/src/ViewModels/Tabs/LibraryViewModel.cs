/*
 * Builds the library tab as a single list section whose source is chosen by two filter flags.
 * Those sources are in-review products for reviewers, beta products for logged-in users, and
 * otherwise owned and installed products. Each source queries the GraphQL API on the thread pool,
 * turns the results into ProductStub objects, writes subtitles shaped by FilterByType, and wraps
 * them as list-item cards. UpdateHeaders keeps the header flags in step with the login state and
 * clears any filter whose header is hidden, so a logged-out user falls back to owned products.
 * Login and logout trigger a reload, and item state changes rewrite the subtitles of matching beta
 * cards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Models;
using Dorbeza.Models.Cosmos;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Sections;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using StrawberryShake;

namespace Dorbeza.ViewModels.Tabs;

public partial class LibraryViewModel : SectionBaseViewModel
{
    private readonly IBraveToApi _cosmosApi;
    private readonly SettingsService _settingsService;
    private readonly AccountManager _accountManager;

    /// <summary>
    /// These flags are read by LoadAsync. When both are set, the in-review source wins because it
    /// is checked first.
    /// </summary>
    [ObservableProperty] private bool _filterByInReview;
    [ObservableProperty] private bool _filterByInBeta;
    /// <summary>
    /// Null means all types. A value limits each source to that type and drops the type prefix from
    /// subtitles, since every row would then share it.
    /// </summary>
    [ObservableProperty] private ProductType? _filterByType;

    /// <summary>
    /// These two flags are set by UpdateHeaders. Each change also raises a change notice for
    /// ShowLoggedInProductsHeader, which is derived from both.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ShowLoggedInProductsHeader))]
    private bool _showInReviewProductsHeader;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(ShowLoggedInProductsHeader))]
    private bool _showBetaProductsHeader;

    /// <summary>
    /// When logged out, the library contains the owned products area.
    /// When logged in, the library contains information about: your library, review versions, and beta versions.
    /// In these instances, we show a small description of each part in the header.
    /// This is shared for reviews and betas.
    /// </summary>
    public bool ShowLoggedInProductsHeader => ShowInReviewProductsHeader || ShowBetaProductsHeader;

    public LibraryViewModel(IBraveToApi cosmosApi, SettingsService settingsService, AccountManager accountManager, WindowsDispatcherService dispatcherService, ZalraVexStateManager zalraVexStateManager, ILogger<LibraryViewModel> logger) : base(logger, dispatcherService, zalraVexStateManager)
    {
        _cosmosApi = cosmosApi;
        _settingsService = settingsService;
        _accountManager = accountManager;
    }

    /// <summary>
    /// A logged-out user gets no cards, and no request is made. With a type filter, the subtitle is
    /// the localized "Beta Version" label plus the version, or the partner name when the version is
    /// default. Without a filter, it is the localized type alone, or the type followed by the beta
    /// version.
    /// </summary>
    private async Task<IEnumerable<ProductCard>> GetBetaProductsAsync(CancellationToken cancellationToken)
    {
        if (!_accountManager.IsLoggedIn)
        {
            return Array.Empty<ProductCard>();
        }

        var result = await Task.Run(async () =>
        {
            return await _cosmosApi!.BetaProducts.ExecuteAsync(
                _settingsService!.AppLanguage,
                L.SystemCountry,
                BraveTo.OperatingSystem.Win,
                cancellationToken);
        });

        result.EnsureNoErrors();

        // A missing data object or search field yields an empty list. The Select and Where lambdas
        // are deferred: they run only when the caller enumerates the result, and FilterByType is
        // read at that moment.
        return (result.Data?.Customer_betaProducts_search?.Items ?? Array.Empty<IBetaProducts_Customer_betaProducts_search_Items>())
            .Select(c =>
            {
                var stub = ProductStub.FromCosmosStub(c);
                if (stub != null)
                {
                    if (FilterByType != null)
                    {
                        if (stub.LatestVersion != default)
                        {
                            stub.Subtitle = $"{L.Localized("Beta Version")}: {stub.LatestVersion}";
                        }
                        else
                        {
                            stub.Subtitle = stub.PartnerName;
                        }
                    }
                    else
                    {
                        if (stub.LatestVersion == default)
                        {
                            stub.Subtitle = stub.Id.Type.ToLocalizedString() ?? "";
                        }
                        else
                        {
                            stub.Subtitle = $"{stub.Id.Type.ToLocalizedString()} • {L.Localized("Beta Version")}: {stub.LatestVersion}";
                        }
                    }
                }

                return stub;
            })
            .Where(stub => stub != null)
            .Where(stub => FilterByType != null ? stub.Id.Type == FilterByType : true)
            .Select(stub => ProductCardListItem.FromStub(stub!, null))
            .Cast<ProductCard>();
    }

    /// <summary>
    /// Failures raised before the sequence is returned are logged as a warning and turned into an
    /// empty list. These include a failed request, a cancellation, or errors from EnsureNoErrors.
    /// The tab then shows the empty-library message instead of failing the load.
    /// </summary>
    private async Task<IEnumerable<ProductCard>> GetInReviewProductsAsync(CancellationToken cancellationToken)
    {
        try
        {
            // Both a login and IsReviewer equal to true are needed, so a null User counts as not a
            // reviewer.
            if (!_accountManager.IsLoggedIn || _accountManager.User?.IsReviewer != true)
            {
                return Array.Empty<ProductCard>();
            }

            var result = await Task.Run(async () =>
            {
                return await _cosmosApi!.InReviewProducts.ExecuteAsync(
                    _settingsService!.AppLanguage,
                    L.SystemCountry,
                    BraveTo.OperatingSystem.Win,
                    cancellationToken);
            });

            result.EnsureNoErrors();

            return (result.Data?.Customer_inReviewProducts_search?.Items ?? Array.Empty<IInReviewProducts_Customer_inReviewProducts_search_Items>())
                .Select(c =>
                {
                    var stub = ProductStub.FromCosmosStub(c);
                    if (stub != null)
                    {
                        if (FilterByType != null)
                        {
                            if (stub.LatestVersion != default)
                            {
                                stub.Subtitle = $"{L.Localized("Review Version")}: {stub.LatestVersion}";
                            }
                            else
                            {
                                stub.Subtitle = stub.PartnerName;
                            }
                        }
                        else
                        {
                            if (stub.LatestVersion == default)
                            {
                                stub.Subtitle = stub.Id.Type.ToLocalizedString() ?? "";
                            }
                            else
                            {
                                stub.Subtitle = $"{stub.Id.Type.ToLocalizedString()} • {L.Localized("Review Version")}: {stub.LatestVersion}";
                            }
                        }

                        // The stub and its license are marked with the in-review variant. The beta
                        // path sets neither.
                        stub.Variant = ProductVariant.Inreview;
                        stub.License.ResetVariant(ProductVariant.Inreview);
                    }

                    return stub;
                })
                .Where(stub => stub != null)
                .Where(stub => FilterByType != null ? stub.Id.Type == FilterByType : true)
                .Select(stub => ProductCardListItem.FromStub(stub!, null))
                .Cast<ProductCard>();
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Unable to fetch in-review products");
            return Array.Empty<ProductCard>();
        }
    }

    /// <summary>
    /// Owned products are refreshed first. The IDs of installed items, plus licensed products when
    /// logged in, are then merged into one set, so a product that is both installed and owned is
    /// requested once. Plugins are left out of both sources.
    /// </summary>
    private async Task<IEnumerable<ProductCard>> GetOwnedAndInstalledProductsAsync(CancellationToken cancellationToken)
    {
        await _accountManager!.UpdateOwnedProductsAsync(cancellationToken);

        var idsToGet = new HashSet<CosmosID>();

        idsToGet.UnionWith(_zalraVexStateManager!.GetInstalledItems(false).Where(x => x.Type != ProductType.Plugin));
        if (_accountManager.IsLoggedIn && _accountManager.User != null)
        {
            idsToGet.UnionWith(_accountManager.GetLicensedProductIds().Where(x => x.Type != ProductType.Plugin));
        }

        // Narrowing the set before the query means only the filtered type is fetched. For example,
        // installed IDs of types T1 and T2 with FilterByType = T2 leave only the T2 ID.
        if (FilterByType != null)
        {
            idsToGet.RemoveWhere(x => x.Type != FilterByType);
        }

        var result = await Task.Run(async () =>
        {
            return await _cosmosApi!.ProductQuery.ExecuteAsync(
                idsToGet.Select(x => x.ToProductRefInput()).ToList(),
                _settingsService!.AppLanguage,
                L.SystemCountry,
                BraveTo.OperatingSystem.Win,
                cancellationToken);
        });

        result.EnsureNoErrors();

        // Rows are sorted by title before wrapping. Each subtitle comes from local item state and
        // the license, through GetLibraryProductString.
        return (result.Data?.Products.Items ?? Array.Empty<IProductQuery_Products_Items>())
            .Select(c =>
            {
                var stub = ProductStub.FromCosmosStub(c);
                if (stub != null)
                {
                    stub.Subtitle = GetLibraryProductString(stub.Id);
                }

                return stub;
            })
            .Where(stub => stub != null)
            .OrderBy(stub => stub.Title)
            .Select(stub => ProductCardListItem.FromStub(stub!, null))
            .Cast<ProductCard>();
    }

    [RequiresUnreferencedCode("See base class")]
    [RequiresDynamicCode("See base class")]
    protected override void OnActivated()
    {
        base.OnActivated();

        // Headers and filter flags are recomputed on every activation, after the base activation
        // has run.
        UpdateHeaders();
    }

    /// <summary>
    /// One source is loaded. The result becomes a single list section with an empty title or, when
    /// nothing came back, an empty-library message in ErrorInfo.
    /// </summary>
    protected override async Task LoadAsync(CancellationToken cancellationToken)
    {
        Sections.Clear();

        IEnumerable<ProductCard> sections;
        if (FilterByInReview)
        {
            sections = await GetInReviewProductsAsync(cancellationToken);
        }
        else if (FilterByInBeta)
        {
            sections = await GetBetaProductsAsync(cancellationToken);
        }
        else
        {
            sections = await GetOwnedAndInstalledProductsAsync(cancellationToken);
        }

        // Any() enumerates the deferred sequence once, and the section is then given the same
        // sequence.
        if (sections.Any())
        {
            Sections.Add(new CosmosSection(string.Empty, CosmosSection.CosmosSectionStyle.V_ListItem, false, sections));
        }
        else
        {
            var errorInfo = new ErrorInfo(L.Localized("Get started by downloading some products."))
            {
                Title = L.Localized("Nothing to see here!"),
                Glyph = "\uE8F1"
            };

            ErrorInfo = errorInfo;
        }
    }

    /// <summary>
    /// The subtitle joins up to three parts with " • ": the localized type (only when there is no
    /// type filter), the license acquired date formatted "d MMM yyyy", and the installed version.
    /// For example, with a type filter, a license and no installed state, the result is the date
    /// alone.
    /// </summary>
    private string GetLibraryProductString(CosmosID id)
    {
        var subtitle = new StringBuilder();
        var state = _zalraVexStateManager.GetItemState(id);
        var license = _accountManager.GetProductLicense(id);
        // An item counts as having state only if it exists and its Version differs from the
        // default.
        var hasState = state != null && state.Version != default;
        if (FilterByType == null)
        {
            subtitle.Append(id.Type.ToLocalizedString()).Append(" • ");
        }

        if (license != null)
        {
            subtitle.Append(license.Value.AcquiredDate.ToString("d MMM yyyy"));
        }

        // The separator between date and version is written only when both are present.
        if (license != null && hasState)
        {
            subtitle.Append(" • ");
        }

        if (hasState)
        {
            subtitle.Append(state.Version);
        }

        return subtitle.ToString();
    }

    /// <summary>
    /// The in-review header needs a logged-in reviewer, while the beta header needs only a login. A
    /// filter whose header becomes hidden is switched off, so the next load uses the owned-products
    /// list.
    /// </summary>
    private void UpdateHeaders()
    {
        // The property pattern is false when User is null, as well as when the user is logged out.
        ShowInReviewProductsHeader = _accountManager is { IsLoggedIn: true, User.IsReviewer: true };
        ShowBetaProductsHeader = _accountManager.IsLoggedIn;

        if (!ShowInReviewProductsHeader)
        {
            FilterByInReview = false;
        }

        if (!ShowBetaProductsHeader)
        {
            FilterByInBeta = false;
        }
    }

    /// <summary>
    /// Headers update on every reason, but the list reloads through RefreshCommand only on login or
    /// logout.
    /// </summary>
    protected override void UserStateChanged(UserStateChangedReason reason)
    {
        base.UserStateChanged(reason);

        UpdateHeaders();

        if (reason is UserStateChangedReason.UserLoggedOut or UserStateChangedReason.UserLoggedIn)
        {
            RefreshCommand.Execute(null);
        }
    }

    /// <summary>
    /// Only beta-variant cards for this product whose LatestVersion differs from the new state's
    /// version are changed. Their subtitle is rebuilt with the same builder used for owned
    /// products.
    /// </summary>
    protected override void ItemStateChanged(CosmosID id, ItemState state)
    {
        base.ItemStateChanged(id, state);

        var inLibraryItems = Sections
            .OfType<CosmosSection>()
            .SelectMany(x => x.Items)
            .Where(x => x.ProductInfo.Id == id && x.ProductInfo.Variant == ProductVariant.Beta && x.ProductInfo.LatestVersion != state.Version);

        foreach (var card in inLibraryItems)
        {
            card.ProductInfo.Subtitle = GetLibraryProductString(id);
        }
    }
}
