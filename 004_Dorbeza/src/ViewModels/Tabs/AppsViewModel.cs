/*
 * Loads the Apps tab from one page-configuration query, converting each returned section
 * definition with CosmosSection.From and keeping the order received. When data is missing, the tab
 * is left empty with no error; query errors are thrown by EnsureNoErrors and handled by the base
 * refresh command.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Dorbeza.BraveTo;
using Microsoft.Extensions.Logging;
using Dorbeza.Extensions;
using Dorbeza.Models.Sections;
using Dorbeza.Services;
using StrawberryShake;

namespace Dorbeza.ViewModels.Tabs
{
	public class AppsViewModel : SectionBaseViewModel
	{
		private readonly IBraveToApi _cosmosApi;
		private readonly SettingsService _settingsService;

		public AppsViewModel(
			IBraveToApi cosmosApi,
			SettingsService settingsService,
			WindowsDispatcherService dispatcherService,
			ZalraVexStateManager zalraVexStateManager,
			ILogger<AppsViewModel> logger
		) : base(logger, dispatcherService, zalraVexStateManager)
		{
			_cosmosApi = cosmosApi;
			_settingsService = settingsService;
		}

		protected override async Task LoadAsync(CancellationToken cancellationToken)
		{
			Sections.Clear();
			
			var appsPage = await Task.Run(
				async () => await _cosmosApi.AppsPage.ExecuteAsync(
					_settingsService.AppLanguage,
					L.SystemCountry,
					BraveTo.OperatingSystem.Win,
					cancellationToken
				)
			);
			appsPage.EnsureNoErrors();

			var page = appsPage.Data;
			if (page is null)
				return;

			// Entries that From cannot convert come back as null and are removed before adding, so
			// this load never puts a null into Sections.
			var sections = page.Product_pages_configuration.AppsPageSections
				.Select(x => CosmosSection.From(x))
				.Where(x => x is not null)
				.ToList();

			Sections.AddRange(sections);
		}
	}
}
