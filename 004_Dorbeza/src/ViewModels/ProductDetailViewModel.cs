/*
 * Backs a product detail page. LoadAsync records which product and variant to show, then
 * RefreshAsync fetches it through the API, builds the platform and format support list and the
 * review list, and sets up the action button and ownership flags. Review commands then edit
 * Reviews in place, treating index 0 as the current user's own review, whether a draft or already
 * submitted. Background and border brushes start from theme resources and are replaced by a
 * gradient built from the product icon's dominant color on each refresh and on theme change
 * messages. Item state and user state callbacks keep ownership current or rerun the refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.BraveTo;
using Dorbeza.Extensions;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Models.Products;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Models.Products.Items;
using Dorbeza.Models.Store;
using Dorbeza.MvvmMessages;
using Dorbeza.Services;
using Dorbeza.ViewModels.Modals;
using Dorbeza.Views;
using Windows.UI;

namespace Dorbeza.ViewModels
{
    public partial class ProductDetailViewModel : BaseViewModel, IRecipient<AppThemeChangedMessage>
    {
        /// <summary>
        /// When the user has their own review, RefreshAsync puts it first; the create, delete and
        /// cancel commands all act on index 0 on that basis.
        /// </summary>
        public ObservableCollection<Review> Reviews { get; } = new();
        public ObservableCollection<ProductCard> AdditionalContent { get; } = new();
        public ObservableCollection<ProductCard> RelatedProducts { get; } = new();
        public ObservableCollection<ProductCard> RecommendedProducts { get; } = new();
        /// <summary>
        /// Rebuilt from scratch on every refresh according to the product kind.
        /// </summary>
        public ObservableCollection<ProductSupportMatrixItem> ProductSupport { get; } = new();

        /// <summary>
        /// Bindings are told to re-read this whenever UserOwnsProduct or UserHasReviewed change,
        /// through NotifyPropertyChangedFor on those fields.
        /// </summary>
        public bool CanUserReview => _accountManager.IsLoggedIn && UserOwnsProduct && !UserHasReviewed;

        /// <summary>
        /// UserReviewPositive is tri-state: each glyph takes its first form only when the rating
        /// matches its side, so null shows both in their second form.
        /// </summary>
        public string UserReviewPositiveGlyph => UserReviewPositive is true ? "\uF19C" : "\uF19D";
        public string UserReviewNegativeGlyph => UserReviewPositive is false ? "\uF19A" : "\uF19B";

        private readonly IBraveToApi _cosmosApi;
        private readonly SettingsService _settingsService;
        private readonly AccountManager _accountManager;
        private readonly ContentCacheManager _contentCacheManager;
        private readonly NavigationService _navigationService;

        /// <summary>
        /// Set by LoadAsync and reused by every later RefreshAsync, including runs started through
        /// RefreshCommand.
        /// </summary>
        private CosmosID _id;
        private ProductVariant _variant;

        [ObservableProperty]
        private Product? _product;
        [ObservableProperty]
        private ActionButtonProductData? _actionButtonData;
        [ObservableProperty, NotifyPropertyChangedFor(nameof(CanUserReview))]
        private bool _userOwnsProduct;
        [ObservableProperty, NotifyPropertyChangedFor(nameof(CanUserReview))]
        private bool _userHasReviewed;
        [ObservableProperty, NotifyPropertyChangedFor(nameof(UserReviewPositiveGlyph), nameof(UserReviewNegativeGlyph))]
        private bool? _userReviewPositive;
        /// <summary>
        /// Start as theme resource brushes and are swapped for icon-derived gradients once
        /// RefreshBackgroundColorAsync succeeds.
        /// </summary>
        [ObservableProperty]
        private Brush _backgroundBrush;
        [ObservableProperty]
        private Brush _borderBrush;

        public ProductDetailViewModel(
            ILogger<ProductDetailViewModel> logger,
            IBraveToApi cosmosApi,
            SettingsService settingsService,
            ZalraVexStateManager zalraVexStateManager,
            WindowsDispatcherService dispatcherService,
            AccountManager accountManager,
            ContentCacheManager contentCacheManager,
            NavigationService navigationService) : base(logger, dispatcherService, zalraVexStateManager)
        {
            _cosmosApi = cosmosApi;
            _settingsService = settingsService;
            _accountManager = accountManager;
            _contentCacheManager = contentCacheManager;
            _navigationService = navigationService;

            // Set theme brushes at construction so the page has a background before the first
            // refresh finishes.
            BackgroundBrush = (Brush) App.Current.Resources.ThemeAdjustedGet(_settingsService.Theme.ToSystemTheme(), "DorbezaContentBackgroundBrush");
            BorderBrush = (Brush) App.Current.Resources.ThemeAdjustedGet(_settingsService.Theme.ToSystemTheme(), "CardStrokeColorDefaultBrush");

            // RefreshCommand reruns RefreshAsync with the id and variant stored by the last
            // LoadAsync; UserStateChanged triggers it on logout.
            RefreshCommand = new AsyncRelayCommand(RefreshAsync);
        }

        [RelayCommand]
        private async Task LoadAsync(ProductLoadInfo productLoadInfo)
        {
            _id = productLoadInfo.Id;
            _variant = productLoadInfo.Type;

            await RefreshAsync();

            // Analytics is recorded only when the refresh left a product in place.
            if (Product != null)
            {
                AnalyticsManager.Instance.ProductViewPage(Product.Id, Product.LatestVersion);
            }
        }

        private async Task RefreshAsync()
        {
            try
            {
                // Cancelling before waiting on the lock lets an in-flight refresh, such as its
                // background color load, stop early and release the lock sooner.
                _cts?.Cancel();
                _cts?.Dispose();
                _cts = null;

                // _pageLock lets only one refresh run at a time; the finally block releases it on
                // every path, early returns included.
                await _pageLock.WaitAsync();

                // Each refresh gets its own token, so a newer refresh can cancel only this one.
                _cts = new CancellationTokenSource();

                BackgroundBrush = (Brush) App.Current.Resources.ThemeAdjustedGet(_settingsService.Theme.ToSystemTheme(), "DorbezaContentBackgroundBrush");
                BorderBrush = (Brush) App.Current.Resources.ThemeAdjustedGet(_settingsService.Theme.ToSystemTheme(), "CardStrokeColorDefaultBrush");

                // Clear any previous error and the lists so results do not pile up across
                // refreshes.
                ErrorInfo = null;
                IsLoading = true;

                Reviews.Clear();
                ProductSupport.Clear();

                // The API call runs on the thread pool. The null check covers a concurrent
                // RefreshAsync having set _cts to null before it waits on the lock.
                var productResult = await Task.Run(() =>
                {
                    if (_cts == null)
                    {
                        _cts = new CancellationTokenSource();
                    }

                    return _cosmosApi.Product.ExecuteAsync(_id.Id, _id.Type, _settingsService.AppLanguage, L.SystemCountry, _variant, _cts.Token);
                });

                // Any exception from here on, including cancellation by a newer refresh, lands in
                // the catch, which sets ErrorInfo; the next refresh clears it once it holds the
                // lock.
                productResult.EnsureNoErrors();

                // There are two not-found cases: the data is not a full product base, or
                // Product.From cannot map it. Both show the same error and return early.
                var productBase = productResult.Data?.Product as IProductBaseFull;
                if (productBase == null)
                {
                    var productNotFoundError = L.Localized("The specified product could not be found");
                    ErrorInfo = new ErrorInfo(productNotFoundError)
                    {
                        Title = L.Localized("Product not found"),
                        Glyph = "\uF6FA",
                    };
                    return;
                }

                var product = Product.From(productBase);
                if (product == null)
                {
                    var productNotFoundError = L.Localized("The specified product could not be found");
                    ErrorInfo = new ErrorInfo(productNotFoundError)
                    {
                        Title = L.Localized("Product not found"),
                        Glyph = "\uF6FA",
                    };
                    return;
                }

                // Product is assigned before the support list and reviews are filled, so bindings
                // see the new product first.
                Product = product;

                // A library always gets the studio entry, plus a second entry when its flag is
                // set. A plugin gets one entry per asset format it ships, and falls back to OS
                // entries with minimum versions only when none matched. For example, Vst3 plus Au
                // gives two entries and no OS entries. Applications get OS entries with minimum
                // versions. Any other kind gets plain OS entries.
                switch (Product)
                {
                    case Library lib:
                    {
                        ProductSupport.Add(ProductSupportMatrixItem.DorbezaScoreStudio);

                        if (lib.AvailableOnStaffPad)
                        {
                            ProductSupport.Add(ProductSupportMatrixItem.StaffPad);
                        }
                        break;
                    }
                    case Plugin pl:
                    {
                        if (pl.AssetTypes.Contains(PluginAssetType.Vst3))
                        {
                            ProductSupport.Add(ProductSupportMatrixItem.VST3);
                        }
                        if (pl.AssetTypes.Contains(PluginAssetType.Aax))
                        {
                            ProductSupport.Add(ProductSupportMatrixItem.AAX);
                        }
                        if (pl.AssetTypes.Contains(PluginAssetType.Au))
                        {
                            ProductSupport.Add(ProductSupportMatrixItem.AU);
                        }
                        if (ProductSupport.Count == 0)
                        {
                            if (Product.AvailableOnWindows)
                            {
                                ProductSupport.Add(ProductSupportMatrixItem.WindowsWithVersion(pl.MinSupportedWindowsVersion));
                            }
                            if (Product.AvailableOnMac)
                            {
                                ProductSupport.Add(ProductSupportMatrixItem.MacWithVersion(pl.MinSupportedMacVersion));
                            }
                        }
                        break;
                    }
                    case Models.Products.Items.Application apl:
                    {
                        if (Product.AvailableOnWindows)
                        {
                            ProductSupport.Add(ProductSupportMatrixItem.WindowsWithVersion(apl.MinSupportedWindowsVersion));
                        }
                        if (Product.AvailableOnMac)
                        {
                            ProductSupport.Add(ProductSupportMatrixItem.MacWithVersion(apl.MinSupportedMacVersion));
                        }
                        break;
                    }
                    default:
                    {
                        if (Product.AvailableOnWindows)
                        {
                            ProductSupport.Add(ProductSupportMatrixItem.Windows);
                        }
                        if (Product.AvailableOnMac)
                        {
                            ProductSupport.Add(ProductSupportMatrixItem.Mac);
                        }
                        break;
                    }
                }

                // Adding the user's own review before the others keeps it at index 0.
                // UserReviewPositive mirrors its rating so the glyphs match.
                if (Product.UserReview != null)
                {
                    UserHasReviewed = true;
                    Reviews.Add(Product.UserReview);
                    UserReviewPositive = Product.UserReview.IsPositive;
                }
                else
                {
                    UserHasReviewed = false;
                    UserReviewPositive = null;
                }

                foreach (var review in Product.Reviews)
                {
                    Reviews.Add(review);
                }

                // The button data is built from a stub and immediately given the current item
                // state. The user counts as owning the product if it is owned or installed.
                ActionButtonData = new ActionButtonProductData(Product.ToProductStub(), App.Current.Services);
                ActionButtonData.UpdateState(_zalraVexStateManager.GetItemState(Product.Id));
                UserOwnsProduct = ActionButtonData.IsOwned || ActionButtonData.State == ActionButtonState.Installed;
                
                // Refresh the cached currency value on every load.
                _cachedCurrency = CurrencyHelper.GetCurrentCachedCurrency();

                // Runs last and shares this refresh's token, so a newer refresh can cancel it. Its
                // failures are handled inside it and never reach the catch below.
                await RefreshBackgroundColorAsync(_cts.Token);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Unable to load store page");
                ErrorInfo = ex.ToErrorInfo();
            }
            finally
            {
                // Also runs after the not-found early returns, so loading always ends and the lock
                // is always freed.
                IsLoading = false;
                _pageLock.Release();
            }
        }

        /// <summary>
        /// Replaces the brushes with a 45-degree gradient from the icon's dominant color to the
        /// theme background color, and a darker version of the same gradient for the border.
        /// </summary>
        private async Task RefreshBackgroundColorAsync(CancellationToken cancellationToken)
        {
            try
            {
                // With no icon URL the current brushes are kept unchanged.
                if (Product == null || string.IsNullOrEmpty(Product.IconImageAsset?.StandardUrl))
                {
                    return;
                }

                var uri = new Uri(Product.IconImageAsset.Value.StandardUrl);
                // The image comes through the content cache, keyed by the URI's hash.
                var imageStream = await _contentCacheManager.LoadImageStreamAsync(ContentCacheManager.ContentType.Image, uri.Hash(), uri, false, true, cancellationToken);

                try
                {
                    // Asks for one dominant color, adjusts it for the current theme with
                    // ModColors, and takes the first and only entry.
                    var backgroundColors = await ImageColorHelper.GetImageDominantColorsFromStreamAsync(imageStream.AsRandomAccessStream(), 1);

                    var averageColor = ImageColorHelper.ModColors(backgroundColors, _settingsService.Theme.ToSystemTheme())[0];
                    var fromColor = (Color) App.Current.Resources.ThemeAdjustedGet(_settingsService.Theme.ToSystemTheme(), "DorbezaContentBackgroundColor");

                    // Offset 0 is the icon color and offset 1 is the theme background color, so
                    // the gradient fades into the normal page color.
                    var gradientStopCollection = new GradientStopCollection();
                    gradientStopCollection.Add(new GradientStop
                    {
                        Offset = 0,
                        Color = averageColor
                    });
                    gradientStopCollection.Add(new GradientStop
                    {
                        Offset = 1,
                        Color = fromColor
                    });

                    BackgroundBrush = new LinearGradientBrush(gradientStopCollection, 45);

                    // The border reuses the same two colors, each passed through ModColor with a
                    // black of alpha 40, so the border tracks the background.
                    var borderGradientStopCollection = new GradientStopCollection();
                    borderGradientStopCollection.Add(new GradientStop
                    {
                        Offset = 0,
                        Color = ImageColorHelper.ModColor(averageColor, Color.FromArgb(40, 0, 0, 0))
                    });
                    borderGradientStopCollection.Add(new GradientStop
                    {
                        Offset = 1,
                        Color = ImageColorHelper.ModColor(fromColor, Color.FromArgb(40, 0, 0, 0))
                    });
                    BorderBrush = new LinearGradientBrush(borderGradientStopCollection, 45);
                }
                finally
                {
                    // The stream is disposed whether or not color extraction succeeds.
                    if (imageStream != null)
                    {
                        await imageStream.DisposeAsync();
                    }
                }
            }
            catch (Exception)
            {
                // On any failure both brushes fall back to theme resources; the border uses the
                // solid stroke brush key here.
                BackgroundBrush = (Brush) App.Current.Resources.ThemeAdjustedGet(_settingsService.Theme.ToSystemTheme(), "DorbezaContentBackgroundBrush");
                BorderBrush = (Brush) App.Current.Resources.ThemeAdjustedGet(_settingsService.Theme.ToSystemTheme(), "CardStrokeColorDefaultSolidBrush");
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

        [RelayCommand]
        private void OnCreatePositiveReview()
        {
            OnCreateUserReview(true);
        }

        [RelayCommand]
        private void OnCreateNegativeReview()
        {
            OnCreateUserReview(false);
        }

        /// <summary>
        /// Dims every review, records the chosen rating, then acts on index 0. If it is an editable
        /// draft, only its rating changes. If it is the user's submitted review, it stops.
        /// Otherwise a new draft carrying the user's nickname is inserted at the top. With an empty
        /// list the draft is simply added.
        /// </summary>
        private void OnCreateUserReview(bool isPositive)
        {
            if (!_accountManager.IsLoggedIn || Product == null)
            {
                return;
            }

            foreach (var review in Reviews)
            {
                review.IsDimmed = true;
            }

            UserReviewPositive = isPositive;

            if (Reviews.Any())
            {
                if (Reviews[0].IsEditable)
                {
                    Reviews[0].IsPositive = isPositive;
                }
                else if (Reviews[0].IsReviewAuthor)
                {
                    return;
                }
                else
                {
                    Reviews.Insert(0, new Review(Product.LatestVersion, _accountManager.User!.Nickname)
                    {
                        IsPositive = isPositive
                    });
                }
            }
            else
            {
                Reviews.Add(new Review(Product.LatestVersion, _accountManager.User?.Nickname)
                {
                    IsPositive = isPositive
                });
            }
        }

        /// <summary>
        /// Validation runs in this order: nickname, then a title whenever text is given, then a
        /// rating. Each failure shows an error toast and returns, and the finally block clears
        /// IsProcessing.
        /// </summary>
        [RelayCommand]
        private async Task OnSubmitReviewAsync(Review review, CancellationToken cancellationToken)
        {
            try
            {
                if (Product == null)
                {
                    return;
                }

                review.IsProcessing = true;

                if (string.IsNullOrEmpty(review.Author))
                {
                    WeakReferenceMessenger.Default.Send(new InformationToastMessage(L.Localized("Please enter a nickname."), L.Localized("Review submission failed"), InfoBarSeverity.Error));
                    return;
                }

                if (string.IsNullOrEmpty(review.Heading) && !string.IsNullOrEmpty(review.Text))
                {
                    WeakReferenceMessenger.Default.Send(new InformationToastMessage(L.Localized("Please add a title when including a review text."), L.Localized("Review submission failed"), InfoBarSeverity.Error));
                    return;
                }

                if (!review.IsPositive.HasValue)
                {
                    WeakReferenceMessenger.Default.Send(new InformationToastMessage(L.Localized("Please select a rating."), L.Localized("Review submission failed"), InfoBarSeverity.Error));
                    return;
                }

                ProductReviewTextInput? reviewInput = null;
                // Text input is sent only when a title or text exists, so a rating-only review
                // submits null input.
                if (!string.IsNullOrEmpty(review.Heading) || !string.IsNullOrEmpty(review.Text))
                {
                    reviewInput = new ProductReviewTextInput
                    {
                        Text = review.Text,
                        Title = review.Heading,
                    };
                }

                var productReviewResult = await Task.Run(async () =>
                {
                    // The HasValue check above guarantees a rating, so the default of true passed
                    // here is never used.
                    return await _cosmosApi.SubmitProductReview.ExecuteAsync(Product.Id.Id, Product.Id.Type, review.IsPositive.GetValueOrDefault(true) ? ProductRating.Like : ProductRating.Dislike, reviewInput, review.Author, cancellationToken);
                });

                productReviewResult.EnsureNoErrors();

                // When the nickname on the review differs from the one in the profile, the profile
                // is reloaded from the account manager.
                if (!string.Equals(review.Author, _accountManager.User?.Nickname))
                {
                    await _accountManager.RefreshUserProfileAsync(cancellationToken);
                }

                // Locks the review from editing and undims the list. Setting UserHasReviewed makes
                // CanUserReview false.
                review.IsEditable = false;

                foreach (var reviewIter in Reviews)
                {
                    reviewIter.IsDimmed = false;
                }

                UserHasReviewed = true;

                WeakReferenceMessenger.Default.Send(new InformationToastMessage(L.Localized("Review submitted"), null, InfoBarSeverity.Success));
            }
            catch (Exception ex)
            {
                WeakReferenceMessenger.Default.Send(new InformationToastMessage(ex.ToErrorInfo().Message, L.Localized("Review submission failed"), InfoBarSeverity.Error));
                _logger.LogError(ex, "Unable to submit review");
            }
            finally
            {
                review.IsProcessing = false;
            }
        }

        /// <summary>
        /// Deletes the user's review on the server, then removes index 0 from the list, relying on
        /// the user's own review being first. IsProcessing is reset only on failure; on success the
        /// review leaves the list.
        /// </summary>
        [RelayCommand]
        private async Task OnDeleteReviewAsync(Review review, CancellationToken cancellationToken)
        {
            try
            {
                if (Product == null)
                {
                    return;
                }

                review.IsProcessing = true;

                var deleteReviewResult = await Task.Run(async () =>
                {
                    return await _cosmosApi.DeleteProductReview.ExecuteAsync(Product.Id.Id, cancellationToken);
                });

                deleteReviewResult.EnsureNoErrors();

                // Clearing both flags lets CanUserReview turn true again if the user still owns
                // the product.
                Reviews.RemoveAt(0);

                UserHasReviewed = false;
                UserReviewPositive = null;

                WeakReferenceMessenger.Default.Send(new InformationToastMessage(L.Localized("Review removed"), null, InfoBarSeverity.Success));
            }
            catch (Exception ex)
            {
                review.IsProcessing = false;
                WeakReferenceMessenger.Default.Send(new InformationToastMessage(ex.ToErrorInfo().Message, L.Localized("Review removal failed"), InfoBarSeverity.Error));
                _logger.LogError(ex, "Unable to delete review");
            }
        }

        /// <summary>
        /// Drops the draft that OnCreateUserReview placed at index 0, clears the pending rating and
        /// restores normal appearance for the remaining reviews.
        /// </summary>
        [RelayCommand]
        private void OnCancelReview(Review review)
        {
            if (Product == null)
            {
                return;
            }

            Reviews.RemoveAt(0);
            UserReviewPositive = null;

            foreach (var reviewIter in Reviews)
            {
                reviewIter.IsDimmed = false;
            }
        }

        [RelayCommand]
        private void OnOpenReview(Review review)
        {
            if (Product == null)
            {
                return;
            }

            // The modal receives the selected review under the key "Review".
            _navigationService.DisplayModal<ProductReviewsModalViewModel>(new Dictionary<string, object>{
                { "Review", review}
            });
        }

        /// <summary>
        /// Only state changes for the product on screen matter. Ownership is recomputed the same
        /// way RefreshAsync does it, from the owned flag or the installed state.
        /// </summary>
        protected override void ItemStateChanged(CosmosID id, ItemState state)
        {
            base.ItemStateChanged(id, state);

            if (Product == null || Product.Id != id)
            {
                return;
            }

            if (ActionButtonData != null)
            {
                ActionButtonData.UpdateState(state);
                UserOwnsProduct = ActionButtonData.IsOwned || ActionButtonData.State == ActionButtonState.Installed;
            }
        }

        /// <summary>
        /// On logout or cleared user data the page reloads, so user-specific parts such as the own
        /// review and ownership are fetched again.
        /// </summary>
        protected override void UserStateChanged(UserStateChangedReason reason)
        {
            base.UserStateChanged(reason);
            if (reason is UserStateChangedReason.ClearUserData or UserStateChangedReason.UserLoggedOut)
            {
                RefreshCommand.Execute(null);
            }
        }

        /// <summary>
        /// Receive is synchronous, so the recolor runs through RunAsyncVoid. It uses no
        /// cancellation token, so a refresh cannot cancel it.
        /// </summary>
        public void Receive(AppThemeChangedMessage message)
        {
            AsyncUtil.RunAsyncVoid(async () =>
            {
                await RefreshBackgroundColorAsync(CancellationToken.None);
            });
        }
    }
}
