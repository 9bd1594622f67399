/*
 * Loads the Elements tab: section definitions come from one page-configuration query, and then a
 * paged element list held in ElementData is reloaded beneath them. Unlike the search page,
 * ElementData's loading event drives the page-wide IsLoading, so the tab's own loading indicator
 * also covers element loading. Quick pay is allowed only while the user is logged in, and item
 * state changes reach both the section cards and the element rows.
 */
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.BraveTo;
using Microsoft.Extensions.Logging;
using Dorbeza.Extensions;
using Dorbeza.Models.Elements;
using Dorbeza.Models.Sections;
using Dorbeza.Services;
using Dorbeza.Sources;
using Dorbeza.MvvmMessages;
using StrawberryShake;

namespace Dorbeza.ViewModels.Tabs
{
	public partial class ElementsViewModel : SectionBaseViewModel
	{
		private readonly IBraveToApi _cosmosApi;
		private readonly SettingsService _settingsService;
		private readonly AccountManager _accountManager;

		public ElementData ElementData { get; }

		[ObservableProperty]
		private Models.ErrorInfo? _elementErrorInfo;

		public ElementsViewModel(
			ILogger<ElementsViewModel> logger,
			IBraveToApi cosmosApi,
			ElementsDataSource elementsDataSource,
			SettingsService settingsService,
			WindowsDispatcherService dispatcherService,
			ZalraVexStateManager zalraVexStateManager,
			AccountManager accountManager,
			ElementsService elementsService
		) : base(logger, dispatcherService, zalraVexStateManager)
		{
			_cosmosApi = cosmosApi;
			_settingsService = settingsService;
			_accountManager = accountManager;
			ElementData = new(elementsDataSource, logger, elementsService);
			ElementData.ErrorStateChanged += (_, e) => ElementErrorInfo = e;
			// IsLoading is also set by the base refresh command, which resets it to false when its
			// load ends.
			ElementData.LoadingStateChanged += (_, e) => IsLoading = e;
		}

		[RequiresUnreferencedCode("See base class")]
		[RequiresDynamicCode("See base class")]
		protected override void OnActivated()
		{
			base.OnActivated();

			ElementData.QuickPayAllowed = _accountManager.IsLoggedIn;
			if (!ElementData.QuickPayAllowed)
			{
				ElementData.Service.QuickPayEnabled = false;
			}
		}

		protected override async Task LoadAsync(CancellationToken cancellationToken)
		{
			Sections.Clear();

			var elementsPage = await Task.Run(
				async () => await _cosmosApi.ElementsPage.ExecuteAsync(
					_settingsService.AppLanguage,
					L.SystemCountry,
					BraveTo.OperatingSystem.Win,
					cancellationToken
				)
			);
			elementsPage.EnsureNoErrors();

			var page = elementsPage.Data;
			// Missing data only skips the sections; the element list below is still reloaded.
			if (page is not null)
			{
				var sections = page
					.Product_pages_configuration.ElementsPageSections.Select(x => CosmosSection.From(x))
					.Where(x => x is not null)
					.ToList();

				Sections.AddRange(sections);
			}

			SetInitialActionButtonStates();
			// Each load restarts the element list at its first page.
			ElementData.ElementSelectedPageIndex = 0;
			await ElementData.ReloadElementsAsync();
		}

		protected override void ItemStateChanged(Models.CosmosID id, Models.ItemState state)
		{
			base.ItemStateChanged(id, state);

			foreach (var element in ElementData.Elements.Where(x => x.Id == id))
			{
				element.UpdateState(state, _zalraVexStateManager);
			}
		}

		protected override void RefreshAllItemStates()
		{
			base.RefreshAllItemStates();
			// Every element row re-reads its current state from the state manager, after the base
			// class has done the same for the section cards.
			foreach (var element in ElementData.Elements)
			{
				element.UpdateState(_zalraVexStateManager.GetItemState(element.Id), _zalraVexStateManager);
			}
		}

		protected override void UserStateChanged(UserStateChangedReason reason)
		{
			base.UserStateChanged(reason);

			// Only login and logout change whether quick pay is allowed, and when it is not
			// allowed it is switched off in the service as well.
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
