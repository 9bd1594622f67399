/*
 * Sends usage events for the Linux client through the ICosmosApi mutations without blocking the
 * caller. Each public method logs a debug line, then hands one mutation to RunMutationOffUiThread.
 * The mutation runs on the thread pool, and any failure there is dropped. Every event starts with
 * the same header: system id, app version, Linux, OS version string and app language, then two
 * nulls. Three timestamp fields pair events: AppLaunch with AppClose, AppForegrounded with
 * AppBackgrounded, and ProductViewPage with ProductClosePage. Each closing event reports the whole
 * seconds since its opener.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Linux.Models;
using Dorbeza.Cosmos;
using StrawberryShake;
using OperatingSystem = Dorbeza.Cosmos.OperatingSystem;

namespace Dorbeza.Client.Linux.Services
{
	public class AnalyticsManager
	{
		private readonly ICosmosApi _cosmosApi;
		private readonly ILogger<AnalyticsManager> _logger;
		private readonly SettingsService _settingsService;
		private readonly ZalraVexStateManager _zalraVexStateManager;

		/// <summary>
		/// UTC start times. Each is null until its opening event runs, and then the closing event
		/// sends a null duration. None is ever cleared, so repeated closing events keep measuring
		/// from the last opening.
		/// </summary>
		private DateTime? _launchTime;
		private DateTime? _foregroundTime;
		/// <summary>
		/// This is one shared field, so opening another product page restarts the timer for
		/// whichever page closes next.
		/// </summary>
		private DateTime? _viewStartTime;

		/// <summary>
		/// Resolved from the app's service container when the type's statics initialize, so
		/// App.Current.Services must be built before Instance is used.
		/// </summary>
		public static AnalyticsManager Instance { get; } = App.Current.Services.GetRequiredService<AnalyticsManager>();

		public AnalyticsManager(
			ICosmosApi cosmosApi,
			ILogger<AnalyticsManager> logger,
			SettingsService settingsService,
			ZalraVexStateManager zalraVexStateManager)
		{
			_cosmosApi = cosmosApi;
			_logger = logger;
			_settingsService = settingsService;
			_zalraVexStateManager = zalraVexStateManager;
		}

		/// <summary>
		/// The task is neither awaited nor returned, and the default token means the mutation
		/// cannot be cancelled. Any exception is caught and discarded, so callers return at once
		/// and never see a send failure.
		/// </summary>
		private static void RunMutationOffUiThread<T>(Func<CancellationToken, Task<IOperationResult<T>>> func) where T : class
		{
			Task.Run(async () =>
			{
				try
				{
					await func(default);
				}
				catch (Exception)
				{
					// ignored
				}
			});
		}

		public void AppLaunch()
		{
			_logger.LogDebug("Analytics Event | AppLaunch");

			// Counts the items whose state is Installed at launch time and sends that count with
			// the launch event.
			var installedItems = _zalraVexStateManager.GetItemStateList().Count(x => x.State == DorbezaDownloaderDownloadState.Installed);

			_launchTime = DateTime.UtcNow;

			// GetSystemId may return null, and then an empty string is sent instead, here and in
			// every other event.
			RunMutationOffUiThread(token =>
				_cosmosApi.AnalyticsAppLaunch.ExecuteAsync(Interop.ZalraVexDownloader.GetSystemId() ?? string.Empty,
					Constants.AppVersion,
					OperatingSystem.Linux,
					Environment.OSVersion.VersionString,
					_settingsService.AppLanguage,
					null,
					null,
					installedItems,
					token));
		}

		public void AppClose()
		{
			_logger.LogDebug("Analytics Event | AppClose");

			// The int cast truncates to whole seconds, so a launch 150.9 seconds earlier sends
			// 150.
			int? timeSinceOpen = _launchTime != null ? (int)(DateTime.UtcNow - _launchTime.Value).TotalSeconds : null;

			RunMutationOffUiThread(token =>
				_cosmosApi.AnalyticsAppClose.ExecuteAsync(Interop.ZalraVexDownloader.GetSystemId() ?? string.Empty,
					Constants.AppVersion,
					OperatingSystem.Linux,
					Environment.OSVersion.VersionString,
					_settingsService.AppLanguage,
					null,
					null,
					timeSinceOpen,
					token));
		}

		public void AppForegrounded()
		{
			_logger.LogDebug("Analytics Event | AppForegrounded");

			_foregroundTime = DateTime.UtcNow;

			RunMutationOffUiThread(token =>
				_cosmosApi.AnalyticsAppForegrounded.ExecuteAsync(Interop.ZalraVexDownloader.GetSystemId() ?? string.Empty,
					Constants.AppVersion,
					OperatingSystem.Linux,
					Environment.OSVersion.VersionString,
					_settingsService.AppLanguage,
					null,
					null,
					token));
		}

		public void AppBackgrounded()
		{
			_logger.LogDebug("Analytics Event | AppBackgrounded");

			int? timeSinceForeground = _foregroundTime != null ? (int)(DateTime.UtcNow - _foregroundTime.Value).TotalSeconds : null;

			RunMutationOffUiThread(token =>
				_cosmosApi.AnalyticsAppBackgrounded.ExecuteAsync(Interop.ZalraVexDownloader.GetSystemId() ?? string.Empty,
					Constants.AppVersion,
					OperatingSystem.Linux,
					Environment.OSVersion.VersionString,
					_settingsService.AppLanguage,
					null,
					null,
					timeSinceForeground,
					token));
		}

		public void AppSettingsChange(string property, string? value)
		{
			// A null value is sent as the literal "DefVal" rather than as null.
			_logger.LogDebug("Analytics Event | AppSettingsChange: (Property: {}, Value: {})", property, value);

			RunMutationOffUiThread(token =>
				_cosmosApi.AnalyticsAppSettingsChange.ExecuteAsync(Interop.ZalraVexDownloader.GetSystemId() ?? string.Empty,
					Constants.AppVersion,
					OperatingSystem.Linux,
					Environment.OSVersion.VersionString,
					_settingsService.AppLanguage,
					null,
					null,
					property,
					value ?? "DefVal",
					token));
		}

		public void ProductViewPage(string? id, DorbezaVersion version)
		{
			_logger.LogDebug("Analytics Event | ProductViewPage: (ID: {}, Version: {})", id, version);

			_viewStartTime = DateTime.UtcNow;

			// A version equal to default is sent as an empty string rather than formatted.
			RunMutationOffUiThread(token =>
				_cosmosApi.AnalyticsProductViewPage.ExecuteAsync(Interop.ZalraVexDownloader.GetSystemId() ?? string.Empty,
					Constants.AppVersion,
					OperatingSystem.Linux,
					Environment.OSVersion.VersionString,
					_settingsService.AppLanguage,
					null,
					null,
					id,
					ProductType.Library,
					version == default ? string.Empty : version.ToString(),
					token));
		}

		public void ProductClosePage(string? id, DorbezaVersion version)
		{
			_logger.LogDebug("Analytics Event | ProductClosePage: (ID: {}, Version: {})", id, version);

			int? timeSinceViewStart = _viewStartTime != null ? (int)(DateTime.UtcNow - _viewStartTime.Value).TotalSeconds : null;

			RunMutationOffUiThread(token =>
				_cosmosApi.AnalyticsProductClosePage.ExecuteAsync(Interop.ZalraVexDownloader.GetSystemId() ?? string.Empty,
					Constants.AppVersion,
					OperatingSystem.Linux,
					Environment.OSVersion.VersionString,
					_settingsService.AppLanguage,
					null,
					null,
					id,
					ProductType.Library,
					version == default ? string.Empty : version.ToString(),
					timeSinceViewStart,
					token));
		}
	}
}
