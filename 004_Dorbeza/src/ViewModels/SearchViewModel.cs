/*
 * Builds the search results page for one search term. A single product search call fills up to
 * four product sections, and the same term then drives a separate paged element list held in
 * ElementData. Loading runs through the base class refresh command, which calls LoadAsync and
 * handles anything thrown here. ElementData reports its errors and loading state through events
 * copied into this view model's own properties, so element loading is tracked apart from the
 * page's IsLoading.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.BraveTo;
using Microsoft.Extensions.Logging;
using Dorbeza.Extensions;
using Dorbeza.Models.Elements;
using Dorbeza.Models.Products.Cards;
using Dorbeza.Models.Products.Stubs;
using Dorbeza.Models.Sections;
using Dorbeza.Services;
using Dorbeza.Sources;
using Dorbeza.MvvmMessages;
using System.Diagnostics.CodeAnalysis;
using StrawberryShake;

namespace Dorbeza.ViewModels
{
	public partial class SearchViewModel : SectionBaseViewModel
	{
		private readonly IBraveToApi _cosmosApi;
		private readonly SettingsService _settingsService;
		private readonly AccountManager _accountManager;

		/// <summary>
		/// Changing the term also raises a change notification for Title, because Title is computed
		/// from it.
		/// </summary>
		[ObservableProperty]
		[NotifyPropertyChangedFor(nameof(Title))]
		private string? _searchTerm;

		public ElementData ElementData { get; }

		[ObservableProperty]
		private Models.ErrorInfo? _elementErrorInfo;

		[ObservableProperty]
		private bool _elementsLoading;

		public string Title => L.Localized("Search results for “%@”", SearchTerm ?? string.Empty);

		public SearchViewModel(
			IBraveToApi cosmosApi,
			SettingsService settingsService,
			WindowsDispatcherService dispatcherService,
			ZalraVexStateManager zalraVexStateManager,
			ILogger<SearchViewModel> logger,
			ElementsDataSource elementsDataSource,
			AccountManager accountManager,
			ElementsService elementsService
		) : base(logger, dispatcherService, zalraVexStateManager)
		{
			_cosmosApi = cosmosApi;
			_settingsService = settingsService;
			_accountManager = accountManager;

			ElementData = new(elementsDataSource, logger, elementsService);

			ElementData.ErrorStateChanged += (_, e) => ElementErrorInfo = e;
			ElementData.LoadingStateChanged += (_, e) => ElementsLoading = e;
		}

		[RequiresUnreferencedCode("See base class")]
		[RequiresDynamicCode("See base class")]
		protected override void OnActivated()
		{
			base.OnActivated();

			// Login state is re-read on every activation, and when the user is not logged in quick
			// pay is also switched off in the service itself, not only marked as disallowed.
			ElementData.QuickPayAllowed = _accountManager.IsLoggedIn;
			if (!ElementData.QuickPayAllowed)
			{
				ElementData.Service.QuickPayEnabled = false;
			}
		}

		protected override async Task LoadAsync(CancellationToken cancellationToken)
		{
			// Results from the previous search are reset first, so an empty or null term leaves an
			// empty page with no sections and no elements rather than stale results.
			Sections.Clear();
			ElementData.Elements.Clear();
			ElementErrorInfo = null;
			ElementData.ElementSelectedPageIndex = 0;
			ElementData.ElementNumberOfPages = 0;

			if (string.IsNullOrEmpty(SearchTerm))
				return;

			// Fetches one batch of at most 50 mixed products, starting at offset 0, on a
			// thread-pool thread; the token lets a newer refresh cancel this request.
			var productSearchResult = await Task.Run(
				async () =>
					await _cosmosApi.ProductSearch.ExecuteAsync(
						SearchTerm,
						null,
						productType: null,
						priceFilter: null,
						_settingsService.AppLanguage,
						L.SystemCountry,
						BraveTo.OperatingSystem.Win,
						new PagingInput { Limit = 50, Offset = 0 },
						orderBy: null,
						cancellationToken
					)
			);
			// EnsureNoErrors throws when the query returned errors, which aborts the load and
			// leaves the error handling to the base refresh command.
			productSearchResult.EnsureNoErrors();

			var searchResults = productSearchResult.Data;
			// With no data the method stops here, so no sections are shown and the element list is
			// not reloaded either.
			if (searchResults is null)
				return;

			// Each product type is picked from the same 50 results and capped at 10 cards. For
			// example, 23 applications among them give an Applications section with the first 10,
			// while a type with no hits gets no section at all.
			var apps = searchResults.Products_search.Items.OfType<IProductSearch_Products_search_Items_ProductApplication>()
                .Take(10)
                .Select(x => new ProductCard
                {
                    CoverImageAsset = new(x.CoverImageUrl),
                    ProductInfo = new ApplicationStub(x, subtitle: x.Subtitle)
                })
                .ToList();

            if (apps.Count != 0)
            {
                // Besides the cards, the last argument records a title, the search term and the
                // product type, so each section carries the query that produced it.
                Sections.Add(new DynamicCosmosSection(
                    title: L.Localized("Applications"),
                    style: CosmosSection.CosmosSectionStyle.H_Regular,
                    isShuffled: false,
                    items: apps,
                    new()
                    {
                        Title = Title + " | " + L.Localized("Applications"),
                        SearchTerm = SearchTerm,
                        ProductType = ProductType.Application,
                    }
                ));
            }

            var library = searchResults.Products_search.Items.OfType<IProductSearch_Products_search_Items_ProductLibrary>()
                .Take(10)
                .Select(x => new ProductCard
                {
                    CoverImageAsset = new(x.CoverImageUrl),
                    ProductInfo = new LibraryStub(x, subtitle: x.Subtitle)
                })
                .ToList();

            if (library.Count != 0)
            {
                Sections.Add(new DynamicCosmosSection(
                    title: L.Localized("Dorbeza Sounds"),
                    style: CosmosSection.CosmosSectionStyle.H_Regular,
                    isShuffled: false,
                    items: library,
                    new()
                    {
                        Title = Title + " | " + L.Localized("Dorbeza Sounds"),
                        SearchTerm = SearchTerm,
                        ProductType = ProductType.Library,
                    }
                ));
            }

            var plugins = searchResults.Products_search.Items.OfType<IProductSearch_Products_search_Items_ProductPlugin>()
                .Take(10)
                .Select(x => new ProductCard
                {
                    CoverImageAsset = new(x.CoverImageUrl),
                    ProductInfo = new PluginStub(x, subtitle: x.Subtitle)
                })
                .ToList();

            if (plugins.Count != 0)
            {
                // Plug-ins and element packs use the compact style, while applications and sounds
                // use the regular style.
                Sections.Add(new DynamicCosmosSection(
                    title: L.Localized("Plug-ins"),
                    style: CosmosSection.CosmosSectionStyle.H_Compact,
                    isShuffled: false,
                    items: plugins,
                    new()
                    {
                        Title = Title + " | " + L.Localized("Plug-ins"),
                        SearchTerm = SearchTerm,
                        ProductType = ProductType.Plugin,
                    }
                ));
            }

            var packs = searchResults.Products_search.Items.OfType<IProductSearch_Products_search_Items_ProductElementPack>()
                .Take(10)
                .Select(x => new ProductCard
                {
                    CoverImageAsset = new(x.CoverImageUrl),
                    ProductInfo = new ElementPackStub(x, subtitle: x.Subtitle)
                })
                .ToList();

            if (packs.Count != 0)
            {
                Sections.Add(new DynamicCosmosSection(
                    title: L.Localized("Element Packs"),
                    style: CosmosSection.CosmosSectionStyle.H_Compact,
                    isShuffled: false,
                    items: packs,
                    new()
                    {
                        Title = Title + " | " + L.Localized("Element Packs"),
                        SearchTerm = SearchTerm,
                        ProductType = ProductType.Elementpack,
                    }
                ));
            }

            // Cards get their initial action button states only after all sections exist; the base
            // refresh command runs the same step again once LoadAsync returns.
            SetInitialActionButtonStates();

            // The element list is searched with the same term and restarted at its first page
            // before it reloads.
            ElementData.Filter.SearchTerm = SearchTerm;
            ElementData.ElementSelectedPageIndex = 0;
			await ElementData.ReloadElementsAsync();
		}

		protected override void ItemStateChanged(Models.CosmosID id, Models.ItemState state)
		{
			base.ItemStateChanged(id, state);

			// The base call updates the section cards; element rows with the same id are updated
			// here, with the state manager passed along with the new state.
			foreach (var element in ElementData.Elements.Where(x => x.Id == id))
			{
				element.UpdateState(state, _zalraVexStateManager);
			}
		}

		protected override void UserStateChanged(UserStateChangedReason reason)
		{
			base.UserStateChanged(reason);

			// Only login and logout recompute quick pay, in the same way as OnActivated; other
			// user state changes leave it untouched.
			if (reason is UserStateChangedReason.UserLoggedIn or UserStateChangedReason.UserLoggedOut)
			{
				ElementData.QuickPayAllowed = _accountManager.IsLoggedIn;
				if (!ElementData.QuickPayAllowed)
				{
					ElementData.Service.QuickPayEnabled = false;
				}
			}
		}
	}
}
