#nullable enable

using System;
using System.IO;
using Microsoft.Extensions.Logging;

namespace Dorbeza.Client.Linux.Services {

/// <summary>
/// A class responsible for managing and persisting application settings.
/// </summary>
public class SettingsService : global::CommunityToolkit.Mvvm.ComponentModel.ObservableObject
{
	private readonly global::Microsoft.Extensions.Logging.ILogger<Dorbeza.Client.Linux.Services.SettingsService> _logger;
	private readonly global::System.Collections.Generic.Dictionary<string, object> _settings;

	/// <summary>
	/// Occurs when the settings are reloaded from file. Subscribers can use this event to update their configuration.
	/// </summary>
	public event global::System.EventHandler? OnReload;

	/// <summary>
	/// Occurs when any setting is changed. This event triggers after a setting value differs from its current property value.
	/// </summary>
	public event global::System.EventHandler<string>? SettingChanged;

	public SettingsService(global::Microsoft.Extensions.Logging.ILogger<Dorbeza.Client.Linux.Services.SettingsService> logger)
	{
		_logger = logger;
		_settings = new global::System.Collections.Generic.Dictionary<string, object>();
		// The settings directory is created up front so Save and the migration moves can write to
		// it without their own checks.
		global::System.IO.Directory.CreateDirectory(global::System.IO.Path.GetDirectoryName(Constants.SettingLocation)!);
	}

	/// <summary>
	/// Gets or sets the language in which the client app should display information.
	/// </summary>
	public string AppLanguage
	{
		get
		{
			// The property getters pass their own name through CallerMemberName, so each JSON key
			// must match the property name exactly.
			var language = GetSetting<string>(L.SystemLanguage.Locale);
			// An unsupported stored locale is reported as the default but left unchanged in the
			// stored settings.
			if (!L.SupportsLangauge(language))
			{
				_logger.LogInformation("Setting language is {Language} which is not supported. Falling back to default ({})!", language, L.DefaultLanguage.Locale);
				return L.DefaultLanguage.Locale;
			}

			return language;
		}
		set
		{
			if (L.SupportsLangauge(value))
			{
				SetSetting(value);
			}
			else
			{
				_logger.LogInformation("Attempting to set language to {Language} which is not supported. Falling back to default ({})!", value, L.DefaultLanguage.Locale);
				// An unsupported value is replaced by the default locale, so callers always end
				// with a supported language stored.
				SetSetting(L.DefaultLanguage.Locale);
			}
		}
	}

	/// <summary>
	/// Gets or sets the download location for Dorbeza sounds.
	/// </summary>
	public string DorbezaDownloadLocation
	{
		get => GetSetting(Constants.DefaultDorbezaSoundsDownloadLocation);
		set => SetSetting(value);
	}

	/// <summary>
	/// Gets or sets a value indicating whether applications are automatically kept up to date.
	/// </summary>
	public bool AutomaticallyKeepApplicationsUpToDate
	{
		get => GetSetting(false);
		set => SetSetting(value);
	}

	/// <summary>
	/// Gets or sets a value indicating whether sounds are automatically kept up to date.
	/// </summary>
	public bool AutomaticallyKeepSoundsUpToDate
	{
		get => GetSetting(true);
		set => SetSetting(value);
	}

	/// <summary>
	/// Saves the current settings to the configured location.
	/// </summary>
	/// <returns>
	/// A <see cref="T:Dorbeza.Result"/> object: a successful result if saving succeeded, or an error result if an exception occurred.
	/// </returns>
	public Result Save()
	{
		_logger.LogInformation("Saving settings...");

		try
		{
			using FileStream fs = new(Constants.SettingLocation, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
			global::System.Text.Json.JsonSerializer.Serialize(fs, this, global::Dorbeza.Client.Linux.Services.SettingsServiceGenerationContext.Default.SettingsService);
			fs.Flush();

			return new SuccessResult();
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Unable to save settings");
			return new ErrorResult($"Unable to save settings: {ex.Message}");
		}
	}

	/// <summary>
	/// Reloads settings from file. If the file does not exist, a new default settings file is created based on the provided setting.
	/// </summary>
	/// <param name="createFileIfMissing">
	/// Indicates whether to create a default settings file if one does not exist. Defaults to <c>true</c>.
	/// </param>
	/// <returns>
	/// A <see cref="T:Dorbeza.Result"/> representing the outcome: a successful result when settings are reloaded, a new file is created (when allowed),
	/// or an error result if settings could not be loaded due to a missing file when creation is disallowed or due to another error.
	/// </returns>
	public Result Reload(bool createFileIfMissing = true)
	{
		_logger.LogInformation("Reloading settings...");

		bool saveAfterReload = false;

		#region Migrate old settings
		// Migration errors are logged and swallowed so loading the current settings file still
		// runs.
		try
		{
			// Migrating client settings from previous locations (.settings.json -> settings.json).
			// We don't use the string comparison to check that the old and new locations are different, meaning that on
			// case-insensitive filesystems (e.g. Windows), the old locations will be deleted/overwritten.
			foreach (var oldLocation in _oldClientSettingLocations)
			{
				if (File.Exists(oldLocation))
				{
					_logger.LogInformation("Old client settings file exists at {Path}", oldLocation);

					// Migrate the '.settings_migrated' file if it exists (in the same directory as the old settings file)
					var oldMigratedFile = Path.Combine(Path.GetDirectoryName(oldLocation) ?? string.Empty, ".settings_migrated");
					// The marker is moved before the old settings file so an earlier completed
					// migration is not repeated from the new location.
					if (File.Exists(oldMigratedFile))
					{
						File.Move(oldMigratedFile, Path.Combine(Constants.AppDataPath, ".settings_migrated"), overwrite: true);
					}

					// When a settings file already exists at the new location it wins, and the
					// older copy is discarded rather than merged.
					if (!File.Exists(Constants.SettingLocation))
					{
						_logger.LogInformation("Renaming file as per migration logic...");
						File.Move(oldLocation, Constants.SettingLocation);
					}
					else
					{
						_logger.LogInformation("We have already migrated this file. Deleting...");
						File.Delete(oldLocation);
					}
				}
			}

			// Migrating DorbezaDownloadLocation from the old common settings file, if it exists
			if (File.Exists(Constants.OldCommonSettingLocation) && !File.Exists(Path.Combine(Constants.AppDataPath, ".settings_migrated")))
			{
				_logger.LogInformation("Old common settings file exists! Migrating these values to the client settings file");

				var oldContent = File.ReadAllText(Constants.OldCommonSettingLocation);
				var oldJsonDoc = global::System.Text.Json.JsonDocument.Parse(oldContent);
				var oldRoot = oldJsonDoc.RootElement;

				// Migrate DorbezaDownloadLocation (as it used to exist within CommonSettings)
				if (oldRoot.TryGetProperty("DorbezaDownloadLocation", out var migratedDorbezaDownloadLocationElem))
				{
					if (migratedDorbezaDownloadLocationElem.ValueKind == global::System.Text.Json.JsonValueKind.String)
					{
						_logger.LogInformation("Extracted 'DorbezaDownloadLocation' setting from old common settings, migrating to client settings...");
						_settings["DorbezaDownloadLocation"] = migratedDorbezaDownloadLocationElem.GetString() ?? Constants.DefaultDorbezaSoundsDownloadLocation;
						saveAfterReload = true;
					}
				}

				// Migrate AutomaticallyKeepApplicationsUpToDate
				if (oldRoot.TryGetProperty("AutomaticallyKeepApplicationsUpToDate", out var autoKeepAppsUpToDateElem)
				    && (autoKeepAppsUpToDateElem.ValueKind == global::System.Text.Json.JsonValueKind.True || autoKeepAppsUpToDateElem.ValueKind == global::System.Text.Json.JsonValueKind.False))
				{
					_logger.LogInformation("Extracted 'AutomaticallyKeepApplicationsUpToDate' setting from old common settings, migrating to client settings...");
					_settings["AutomaticallyKeepApplicationsUpToDate"] = autoKeepAppsUpToDateElem.GetBoolean();
					saveAfterReload = true;
				}

				// Migrate AutomaticallyKeepSoundsUpToDate
				if (oldRoot.TryGetProperty("AutomaticallyKeepSoundsUpToDate", out var autoKeepSoundsUpToDateElem)
				    && (autoKeepSoundsUpToDateElem.ValueKind == global::System.Text.Json.JsonValueKind.True || autoKeepSoundsUpToDateElem.ValueKind == global::System.Text.Json.JsonValueKind.False))
				{
					_logger.LogInformation("Extracted 'AutomaticallyKeepSoundsUpToDate' setting from old common settings, migrating to client settings...");
					_settings["AutomaticallyKeepSoundsUpToDate"] = autoKeepSoundsUpToDateElem.GetBoolean();
					saveAfterReload = true;
				}

				// Create the `.settings_migrated` file so we don't try migrating again
				_logger.LogInformation("Creating .settings_migrated file to ensure we don't migrate settings again in the future");
				// The marker is created only when every step above succeeded; an exception skips
				// it, so migration is tried again on the next reload.
				using var fs = File.Create(Path.Combine(Constants.AppDataPath, ".settings_migrated"));
			}
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Unable to migrate old settings file");
		}
		#endregion

		try
		{
			// Migrated values were placed in _settings before this parse, and a key present in the
			// file replaces them, so the file's own value wins over the migrated one.
			var doc = global::System.Text.Json.JsonDocument.Parse(File.ReadAllText(Constants.SettingLocation));
			var root = doc.RootElement;

			foreach (var item in root.EnumerateObject())
			{
				// The local function captures the current item, so the key it writes and notifies
				// is always the JSON property name being enumerated.
				void UpdateAndNotifyIfChanged(object value)
				{
					// Reload only notifies for keys whose value differs from what is already held,
					// so reloading an unchanged file raises no PropertyChanged or SettingChanged
					// events.
					if (_settings.TryGetValue(item.Name, out var current) && Equals(value, current))
					{
						return;
					}

					_settings[item.Name] = value;

					// Notify UI bindings
					this.OnPropertyChanged(item.Name);
					// Notify external handlers
					SettingChanged?.Invoke(this, item.Name);
				}

				switch (item.Value.ValueKind)
				{
					case global::System.Text.Json.JsonValueKind.String:
						UpdateAndNotifyIfChanged(item.Value.GetString()!);
						break;
					case global::System.Text.Json.JsonValueKind.Number:
						// Every JSON number is read as Int32, so a fractional or out-of-range
						// number throws here and sends the whole load to the general catch, which
						// rewrites the file from the values held so far.
						UpdateAndNotifyIfChanged(item.Value.GetInt32());
						break;
					case global::System.Text.Json.JsonValueKind.True:
						UpdateAndNotifyIfChanged(true);
						break;
					case global::System.Text.Json.JsonValueKind.False:
						UpdateAndNotifyIfChanged(false);
						break;
					default:
						System.Diagnostics.Debugger.Break();
						_logger.LogError("Unhanded element type: key: {Key}, type: {Type}", item.Name, item.Value.ValueKind);
						break;
				}
			}

			OnReload?.Invoke(this, EventArgs.Empty);

			// Saving happens only after the file was read, so values migrated from the old common
			// file are merged with the existing file instead of replacing it.
			if (saveAfterReload)
			{
				_logger.LogInformation("'saveAfterReload' flag is set, so saving settings...");
				return Save();
			}

			return new SuccessResult();
		}
		// If the file does not exist, and so we can't load it, just create a default file
		catch (FileNotFoundException)
		{
			if (createFileIfMissing)
			{
				_logger.LogInformation("Settings file does not exist. 'createFileIfMissing' is set to true, so creating a new default settings file.");
				return Save();
			}

			_logger.LogInformation("Settings file does not exist. 'createFileIfMissing' is set to false, so default settings will be used in memory.");
			return new ErrorResult("Settings file was not found, and the CreateFileIfMissing flag was set to false!");
		}
		catch (Exception ex)
		{
			_logger.LogError(ex, "Unable to load settings, resetting to default");
			// On a parse or read failure the file is overwritten with whatever is held in memory,
			// which may be only the defaults; the result of that save is not checked.
			Save();

			return new ErrorResult($"Unable to load settings, resetting to default: {ex.Message}");
		}
	}

	/// <summary>
	/// Retrieves the value for the specified setting property. Returns the default value if the setting is not present or its value is <c>null</c>.
	/// </summary>
	/// <typeparam name="T">The expected type of the setting value.</typeparam>
	/// <param name="defaultValue">The fallback value when the setting is missing or <c>null</c>.</param>
	/// <param name="propertyName">
	/// The name of the property whose setting is being retrieved. In most cases this value is supplied automatically from the caller's member name.
	/// </param>
	/// <returns>The setting value converted to type <typeparamref name="T"/>, or <paramref name="defaultValue"/> if the setting does not exist or is <c>null</c>.</returns>
	/// <exception cref="ArgumentNullException">Thrown when <paramref name="propertyName"/> is <c>null</c> or empty.</exception>
	protected T GetSetting<T>(T defaultValue, [global::System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
	{
		if (string.IsNullOrEmpty(propertyName))
			throw new global::System.ArgumentNullException(nameof(propertyName));

		if (_settings.TryGetValue(propertyName, out var o))
		{
			// A stored value of the wrong type makes this cast throw InvalidCastException; only a
			// missing or null entry gives the default.
			return o != null ? (T)o : defaultValue;
		}

		return defaultValue;
	}

	/// <summary>
	/// Sets the value associated with the specified setting property. Updates the in-memory settings,
	/// triggers notification events about the change, and saves the updated settings.
	/// </summary>
	/// <typeparam name="T">The type of the setting value.</typeparam>
	/// <param name="value">The new value for the specified setting.</param>
	/// <param name="propertyName">
	/// The name of the setting property that is being changed. In most cases, this parameter is supplied automatically using the caller's member name.
	/// </param>
	/// <exception cref="global::System.ArgumentNullException">
	/// Thrown when <paramref name="propertyName"/> is null or empty, or when <paramref name="value"/> is null.
	/// </exception>
	protected void SetSetting<T>(T value, [global::System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
	{
		if (string.IsNullOrEmpty(propertyName))
			throw new global::System.ArgumentNullException(nameof(propertyName));

		if (value == null)
			throw new global::System.ArgumentNullException(nameof(value));

		try
		{
			// The cast sits inside a try so that a stored value of another type (for example an
			// Int32 read from JSON for a property of a different type) counts as "changed" and is
			// overwritten instead of throwing.
			if (_settings.TryGetValue(propertyName, out var o) && Equals((T)o, value))
			{
				return;
			}
		}
		catch (Exception)
		{
			/* NO-OP */
		}

		// The order is fixed: store, notify bindings, persist, then notify external handlers and
		// analytics, so handlers see the value already saved.
		_settings[propertyName] = value;
		OnPropertyChanged(propertyName);
		// The result of Save is ignored here; a failed write leaves the new value only in memory.
		Save();

		SettingChanged?.Invoke(this, propertyName);
		AnalyticsManager.Instance.AppSettingsChange(propertyName, value?.ToString());
	}

	/// <summary>
	/// Both casings of each old file name are listed because Linux file names are case-sensitive;
	/// they are checked in this order, so the first existing one is moved and later ones are
	/// deleted.
	/// </summary>
	private static string[] _oldClientSettingLocations = new[]
	{
		global::System.IO.Path.Join(global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile), ".zalravex", "Settings.json"),
		global::System.IO.Path.Join(global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile), ".zalravex", "settings.json"),
		global::System.IO.Path.Join(global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile), ".dorbeza-sounds-manager", "Settings.json"),
		global::System.IO.Path.Join(global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile), ".dorbeza-sounds-manager", "settings.json")
	};
}
}
