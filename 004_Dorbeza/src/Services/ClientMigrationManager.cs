using Microsoft.Extensions.Logging;
using Dorbeza.Common.Models;
using Dorbeza.Shared.Messages;
using System;
using System.IO;
using System.Text.Json;
using Windows.Storage;

namespace Dorbeza.Services;

/// <summary>
/// Moves settings, favourites and the download location from the older client into the new
/// settings, and removes the older client's cache folders.
/// </summary>
public static class ClientMigrationManager
{
    /// <summary>
    /// Exposed as a process-wide flag; it is not read in this class.
    /// </summary>
    public static bool BlockFutureMigrationsInThisProcess = false;
    /// <summary>
    /// The marker file means common settings were already migrated, so they are not read again.
    /// </summary>
    public static string MigrationCompleteFile => Path.Combine(Constants.AppDataPath, ".v2_migrated");
    
    // Old path for v1 client application settings
    public static string OldClientSettingsPath => Path.Join(ApplicationData.Current.LocalFolder.Path, "Settings.json");
	// Old path for v1 machine-wide/common application settings
	public static string OldMachineSettingsPath => Path.Join(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZalraVex", "Settings.json");
	// Old path for v1 downloads directory
	public static string OldDownloadsPath => Path.Join(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZalraVex", "Downloads");

	public static bool IsCommonMigrationRequired()
	{
		// Any remaining leftover file or folder from the older client means common migration still
		// has work to do.
		foreach (var item in RunMigration.ItemsToDelete)
		{
			if (Directory.Exists(item))
				return true;
			if (File.Exists(item))
				return true;
		}
		
		return false;
	}

	public static bool IsClientMigrationRequired()
	{
		if (File.Exists(OldClientSettingsPath) ||
		    File.Exists(Path.Join(ApplicationData.Current.LocalFolder.Path, "favorite_elements.json")))
		{
			return true;
		}
		// The machine-wide file is shared by all users, so it only triggers migration while the
		// marker file is absent.
		if (File.Exists(OldMachineSettingsPath) && !File.Exists(MigrationCompleteFile))
		{
			return true;
		}

		return false;
	}

	public static bool MigrateClientSettings(ILogger logger, SettingsService settingsService)
	{
		try
		{
			if (File.Exists(OldClientSettingsPath))
			{
				logger.LogInformation("Old client settings file exists! Migrating these values to the settings file");

				var json = File.ReadAllText(OldClientSettingsPath);
				var clientSettings = JsonDocument.Parse(json);

				if (clientSettings.RootElement is {} root &&
				    root.TryGetProperty("AppLanguage", out var language) && language.ValueKind == JsonValueKind.String)
				{
					logger.LogInformation($"Extracted 'AppLanguage' setting from old client settings, migrating to new settings...");
					// Only a string value is accepted; a null string falls back to the system
					// language.
					settingsService.AppLanguage = language.GetString() ?? L.SystemLanguage.Locale;
				}

				if (clientSettings.RootElement is {} root2 &&
				    root2.TryGetProperty("Theme", out var theme) && theme.ValueKind == JsonValueKind.Number)
				{
					logger.LogInformation($"Extracted 'Theme' setting from old client settings, migrating to new settings...");
					// Old numeric themes map as 1 to Light and 2 to Dark; any other number becomes
					// System.
					settingsService.Theme = theme.GetInt32() switch
					{
						1 => AppTheme.Light,
						2 => AppTheme.Dark,
						_ => AppTheme.System,
					};
				}
				
				// The old file is deleted only after both values were read, so a parse error
				// leaves it in place for a later attempt.
				File.Delete(OldClientSettingsPath);
			}
			return true;
		}
		catch (Exception ex)
		{
			logger.LogError(ex, $"Unable to migrate old client settings file");
			// A false result tells the caller the old file is still there and migration did not
			// finish.
			return false;
		}
	}

	public struct MigrateCommonSettingsResult
	{
		public bool Success;
		public string DownloadLocation;
	}

	/// <summary>
	/// Success is true only when a usable download location was found; otherwise DownloadLocation
	/// stays the old default folder.
	/// </summary>
	public static MigrateCommonSettingsResult MigrateCommonSettings(ILogger logger, SettingsService settingsService)
	{
		var result = new MigrateCommonSettingsResult
		{
			Success = false,
			DownloadLocation = OldDownloadsPath // Default to old downloads path if we aren't able to find any downloaded sounds
		};
		try
		{
			// Make sure that only ONE application instance migrates, even if there are multiple
			if (File.Exists(OldMachineSettingsPath) && !File.Exists(MigrationCompleteFile))
			{
				logger.LogInformation("Old common settings file exists! Migrating these values to the settings file");

				var json = File.ReadAllText(OldMachineSettingsPath);
				var machineSettings = JsonDocument.Parse(json);

				if (machineSettings.RootElement is {} root &&
				    root.TryGetProperty("ApplicationInstallLocation", out var installLocation) && installLocation.ValueKind == JsonValueKind.String)
				{
					logger.LogInformation($"Extracted 'ApplicationInstallLocation' setting from old common settings, migrating to new settings...");
					settingsService.ApplicationInstallLocation = installLocation.GetString() ?? Constants.DefaultApplicationInstallLocation;
				}

				if (machineSettings.RootElement is {} root2 &&
				    root2.TryGetProperty("AutomaticallyUpdateOnMeteredConnections", out var autoUpdateMetered) &&
				    autoUpdateMetered.ValueKind is JsonValueKind.True or JsonValueKind.False)
				{
					logger.LogInformation($"Extracted 'AutomaticallyUpdateOnMeteredConnections' setting from old common settings, migrating to new settings...");
					settingsService.AutomaticallyUpdateOnMeteredConnections = autoUpdateMetered.GetBoolean();
				}

				if (machineSettings.RootElement is {} root3 &&
				    root3.TryGetProperty("AutomaticallyKeepSoundsUpToDate", out var autoUpdate) &&
				    autoUpdate.ValueKind is JsonValueKind.True or JsonValueKind.False)
				{
					logger.LogInformation($"Extracted 'AutomaticallyKeepSoundsUpToDate' setting from old common settings, migrating to new settings...");
					settingsService.AutomaticallyKeepDorbezaSoundsUpToDate = autoUpdate.GetBoolean();
				}

				// Migrate downloads location - this is pretty tricky
				// The hub client has an override setting that existed because downloads where previously routed to %PROGRAMDATA%/Dorbeza/
				// this was later changed to correctly default to the Dorbeza Client Data folder (where settings now are stored)
				if (machineSettings.RootElement is {} root4 &&
				    root4.TryGetProperty("DorbezaDownloadLocation", out var downloadLocation) && downloadLocation.ValueKind == JsonValueKind.String)
				{
					logger.LogInformation($"Extracted 'DorbezaDownloadLocation' setting from old common settings, migrating to new settings...");

					// An empty or null string counts as unreadable and keeps the old default
					// folder.
					if (downloadLocation.GetString() is not { Length: > 0 } downloadLocationString)
					{
						logger.LogInformation($"Unable to read location, setting to default.");
						result.Success = false;
						result.DownloadLocation = OldDownloadsPath;
					}
					else if (string.Equals(downloadLocationString, OldDownloadsPath))
					{
						// Hub client never had an override setting for the default download directory, so if we see this path,
						// treat it as definitely a download directory
						logger.LogInformation($"Using default download directory for V1 hub.");
						result.Success = true;
						result.DownloadLocation = downloadLocationString;
					}
					else
					{
						// The hub client used to only overrides the download directory if the path was exactly
						// <desiredPath>/ZalraVex Downloads/ (yikes). Since this is a nonstandard user-defined option,
						// we also need to replicate that here.
						logger.LogInformation("Using custom download directory");
						result.Success = true;
						// A custom value such as D:\Sounds becomes D:\Sounds\ZalraVex Downloads.
						result.DownloadLocation = Path.Combine(downloadLocationString, "ZalraVex Downloads");
					}
				}
			}
		}
		catch (Exception ex)
		{
			logger.LogError(ex, $"Unable to migrate old common settings file");
			result.Success = false;
			return result;
		}

		return result;
	}

	public static bool MigrateElements(ILogger logger)
	{
		var hubFavoritesLocation = Path.Join(ApplicationData.Current.LocalFolder.Path, "favorite_elements.json");
		try
		{
			if (File.Exists(hubFavoritesLocation))
			{
				logger.LogInformation($"Migrating Favorite Elements...");
				// Handle this case, just in case...
				if (File.Exists(Constants.ElementsFavoritesPath))
				{
					File.Delete(hubFavoritesLocation);
					return true;
				}
				
				// File.Move needs the target folder to exist.
				Directory.CreateDirectory(Constants.AppDataPath);
				File.Move(hubFavoritesLocation, Constants.ElementsFavoritesPath);
			}
		}
		catch (Exception ex)
		{
			logger.LogError(ex, $"Unable to migrate elements favorites file");
			return false;
		}

		return true;
	}

	/// <summary>
	/// Always returns true; a failed delete is ignored because the old caches are not needed.
	/// </summary>
	public static bool DeleteOldCache(ILogger logger)
	{
		try
		{
			var hubCacheFolders = new []
			{
				Path.Join(ApplicationData.Current.LocalFolder.Path, "Logs"),
				Path.Join(ApplicationData.Current.LocalCacheFolder.Path, "Requests"),
				Path.Join(ApplicationData.Current.LocalCacheFolder.Path, "Elements"),
			};
			
			logger.LogInformation($"Deleting old cache...");
			foreach (var cacheFolder in hubCacheFolders)
			{
				if (Directory.Exists(cacheFolder))
					Directory.Delete(cacheFolder, true);
			}
		}
		catch
		{
			// We don't really care if this fails, so just allow it.
		}

		return true;
	}
}
