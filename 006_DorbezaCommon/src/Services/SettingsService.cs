/*
 * Keeps application settings in a dictionary keyed by property name and persists them as JSON at a
 * fixed settings location. Each typed property reads through GetSetting and writes through
 * SetSetting, which use the caller's name as the key; SetSetting raises change notifications and
 * saves the whole object on every change. Reload first copies values from older settings files on
 * Windows or Linux, then parses the current file and notifies only for keys whose value differs,
 * followed by OnReload. Save and Reload report failures as Result values instead of throwing.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text.Json;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using Dorbeza.Common.Models;

namespace Dorbeza.Common.Services;

public class SettingsService : ObservableObject
{
    private readonly ILogger<SettingsService> _logger;
    private readonly IThemeService _themeService;
    private readonly IStartupService _startupService;
    /// <summary>
    /// Boxed current value per setting, keyed by the property name that GetSetting and SetSetting
    /// get from CallerMemberName; Reload fills it using JSON key names, so saved keys must match
    /// property names. A missing key means the getter's default is in effect.
    /// </summary>
    private readonly Dictionary<string, object> _settings;

    /// <summary>
    /// Raised after the settings file has been parsed and applied, before any migration save; not
    /// raised when reading fails.
    /// </summary>
    public event EventHandler? OnReload;
    /// <summary>
    /// Carries the setting key; raised only after a value actually changes, from a property setter
    /// or from Reload.
    /// </summary>
    public event EventHandler<string>? SettingChanged;

    /// <summary>
    /// Fixed list of theme choices; JsonIgnore keeps it out of the saved file, so Reload never
    /// reads it back into the dictionary.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    public ObservableCollection<AppTheme> AppThemes { get; } = new(new[]
    {
        Models.AppTheme.System, Models.AppTheme.Light, Models.AppTheme.Dark
    });

    /// <summary>
    /// Creating the settings directory lets Save open the file with FileMode.Create without failing
    /// on a missing folder; with an empty dictionary every property reports its default until
    /// Reload runs.
    /// </summary>
    public SettingsService(ILogger<SettingsService> logger, IThemeService themeService, IStartupService startupService)
    {
        _logger = logger;
        _themeService = themeService;
        _startupService = startupService;
        _settings = new();

        // Make sure the directory exists
        Directory.CreateDirectory(Path.GetDirectoryName(Constants.SettingLocation)!);
    }

    /// <summary>
    /// Both accessors run the value through L.SupportsLangauge, so an unsupported locale is neither
    /// returned nor stored, and L.DefaultLanguage.Locale is used in its place.
    /// </summary>
    public string AppLanguage
    {
        get
        {
            // L.SystemLanguage.Locale is only the value used when no AppLanguage key is stored
            // yet.
            var value = GetSetting(L.SystemLanguage.Locale);
            if (L.SupportsLangauge(value))
                return value;

            _logger.LogInformation(
                "Setting language is {Language} which is not supported. Falling back to default ({})!",
                value, L.DefaultLanguage.Locale);
            return L.DefaultLanguage.Locale;
        }

        set
        {
            if (L.SupportsLangauge(value))
            {
                SetSetting(value);
                return;
            }

            _logger.LogInformation(
                "Attempting to set language to {Language} which is not supported. Falling back to default ({})!", value,
                L.DefaultLanguage.Locale);
            // The fallback is still stored and saved, so assigning an unsupported value replaces
            // whatever language was stored before.
            SetSetting(L.DefaultLanguage.Locale);
        }
    }

    public Models.AppTheme Theme
    {
        get => GetSetting(Models.AppTheme.System);
        // The theme service is called on every assignment, even when SetSetting finds the value
        // unchanged and returns without saving.
        set
        {
            SetSetting(value);
            _themeService.SetAppTheme(value);
        }
    }

    public string DorbezaDownloadLocation
    {
        get => GetSetting(Constants.DefaultDorbezaDownloadLocation);
        set => SetSetting(value);
    }

    public bool EnableCommunityAcceleration
    {
        get => GetSetting(false);
        set => SetSetting(value);
    }

    public bool AutomaticallyKeepApplicationsUpToDate
    {
        get => GetSetting(false);
        set => SetSetting(value);
    }

    /// <summary>
    /// Unlike the other boolean settings, this one is true when the key is absent.
    /// </summary>
    public bool AutomaticallyKeepSoundsUpToDate
    {
        get => GetSetting(true);
        set => SetSetting(value);
    }

    /// <summary>
    /// Saves the settings to the file
    /// </summary>
    public Result Save()
    {
        _logger.LogInformation("Saving settings...");
        try
        {
            // FileMode.Create truncates or creates the file, so previous contents are fully
            // replaced; FileShare.ReadWrite lets other handles keep using the file meanwhile.
            using var settingFileStream = new FileStream(Constants.SettingLocation, FileMode.Create, FileAccess.Write,
                FileShare.ReadWrite);
            // Serializes the public properties through their getters, so keys absent from the
            // dictionary are written as getter defaults and AppLanguage is written after its
            // support check.
            JsonSerializer.Serialize(settingFileStream, this, SettingsServiceGenerationContext.Default.SettingsService);
            settingFileStream.Flush();
            return new SuccessResult();
        }
        catch (Exception ex)
        {
            // Any I/O or serialization failure becomes an ErrorResult; SetSetting ignores the
            // returned result.
            _logger.LogError(ex, "Unable to save settings");
            return new ErrorResult("Unable to save settings: " + ex.Message);
        }
    }

    /// <summary>
    /// Reads from the file and load it
    /// </summary>
    /// <param name="createFileIfMissing">If we should save a file with default settings if </param>
    public Result Reload(bool createFileIfMissing = true)
    {
        _logger.LogInformation("Reloading settings...");

        // Set by either migration path when it copies a value into the dictionary, so the merged
        // result is saved once after the current file is applied.
        var saveAfterReload = false;

        // User Settings migration
        #region User Settings migration code

        if (OperatingSystem.IsWindows() && createFileIfMissing &&
            !string.Equals(Constants.OldClientSettingLocation, Constants.SettingLocation, StringComparison.OrdinalIgnoreCase))
        {
            // Migration ahoy!
            try
            {
                // Runs only on Windows, with createFileIfMissing true and differing old and
                // current paths (ignoring case). Values land in the dictionary before the current
                // file is read, so a key the current file also contains is replaced by the file's
                // value.
                if (File.Exists(Constants.OldClientSettingLocation))
                {
                    var oldClientSettings =
                        JsonDocument.Parse(File.ReadAllText(Constants.OldClientSettingLocation!), default);
                    // For a JSON null GetString returns null, and the ?? then stores what the
                    // AppLanguage getter currently returns.
                    if (oldClientSettings.RootElement.TryGetProperty("AppLanguage", out var oldLanguage))
                    {
                        _logger.LogInformation(
                            "Extracted 'AppLanguage' setting from old user settings, migrating to common settings...");
                        // Can't use the property as it has logic to return the default language
                        _settings["AppLanguage"] = oldLanguage.GetString() ?? AppLanguage;
                        saveAfterReload = true;
                    }

                    if (oldClientSettings.RootElement.TryGetProperty("Theme", out var oldTheme))
                    {
                        _logger.LogInformation(
                            "Extracted 'Theme' setting from old user settings, migrating to common settings...");
                        // GetInt32 throws if Theme is not a number; the catch logs it and the old
                        // file is not deleted, so the migration is attempted again on the next
                        // reload.
                        _settings["Theme"] = (AppTheme) oldTheme.GetInt32();
                        saveAfterReload = true;
                    }

                    File.Delete(Constants.OldClientSettingLocation);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Unable to migrate old settings file");
            }
        }

        #endregion

        // Cross-platform and also migrates other definitely not user specific values
        #region Migration

        if (OperatingSystem.IsLinux())
        {
            try
            {
                // migrate user settings to its own location if this is their first launch after the client was written
                if (File.Exists(Constants.OldClientSettingLocation))
                {
                    _logger.LogInformation("Old client settings file exists!");
                    // With no current file the old client file simply becomes it and is parsed by
                    // the main step below; otherwise the old copy is deleted without merging.
                    if (!File.Exists(Constants.SettingLocation))
                    {
                        _logger.LogInformation("Renaming file as per migration logic...");
                        File.Move(Constants.OldClientSettingLocation, Constants.SettingLocation);
                    }
                    else
                    {
                        _logger.LogInformation("We have already migrated this file. Deleting...");
                        File.Delete(Constants.OldClientSettingLocation);
                    }
                }

                // Guarded by a .settings_migrated marker so it runs at most once while the marker
                // exists. Each key is copied only when it has the expected JSON kind (string, or
                // true/false); other kinds are skipped without logging.
                if (File.Exists(Constants.OldCommonSettingLocation) &&
                    !File.Exists(Path.Combine(Constants.AppDataPath, ".settings_migrated")))
                {
                    _logger.LogInformation(
                        "Old common settings file exists! Migrating these values to the client settings file");
                    var oldCommonSettings =
                        JsonDocument.Parse(File.ReadAllText(Constants.OldCommonSettingLocation!), default);
                    if (oldCommonSettings.RootElement.TryGetProperty("DorbezaDownloadLocation",
                        out var oldDorbezaDownloadLocation) && oldDorbezaDownloadLocation.ValueKind ==
                        JsonValueKind.String)
                    {
                        _logger.LogInformation(
                            "Extracted 'DorbezaDownloadLocation' setting from old common settings, migrating to client settings...");
                        _settings["DorbezaDownloadLocation"] = oldDorbezaDownloadLocation.GetString() ??
                                                            Constants.DefaultDorbezaDownloadLocation;
                        saveAfterReload = true;
                    }

                    if (oldCommonSettings.RootElement.TryGetProperty("EnableCommunityAcceleration",
                        out var oldEnableCommunityAcceleration) && (
                        oldEnableCommunityAcceleration.ValueKind == JsonValueKind.True ||
                        oldEnableCommunityAcceleration.ValueKind == JsonValueKind.False))
                    {
                        _logger.LogInformation(
                            "Extracted 'EnableCommunityAcceleration' setting from old common settings, migrating to client settings...");
                        _settings["EnableCommunityAcceleration"] = oldEnableCommunityAcceleration.GetBoolean();
                        saveAfterReload = true;
                    }

                    if (oldCommonSettings.RootElement.TryGetProperty("AutomaticallyKeepApplicationsUpToDate",
                        out var oldAutomaticallyKeepApplicationsUpToDate) && (
                        oldAutomaticallyKeepApplicationsUpToDate.ValueKind ==
                        JsonValueKind.True ||
                        oldAutomaticallyKeepApplicationsUpToDate.ValueKind == JsonValueKind.False))
                    {
                        _logger.LogInformation(
                            "Extracted 'AutomaticallyKeepApplicationsUpToDate' setting from old common settings, migrating to client settings...");
                        _settings["AutomaticallyKeepApplicationsUpToDate"] =
                            oldAutomaticallyKeepApplicationsUpToDate.GetBoolean();
                        saveAfterReload = true;
                    }

                    if (oldCommonSettings.RootElement.TryGetProperty("AutomaticallyKeepSoundsUpToDate",
                        out var oldAutomaticallyKeepSoundsUpToDate) && (
                        oldAutomaticallyKeepSoundsUpToDate.ValueKind == JsonValueKind.True ||
                        oldAutomaticallyKeepSoundsUpToDate.ValueKind == JsonValueKind.False))
                    {
                        _logger.LogInformation(
                            "Extracted 'AutomaticallyKeepSoundsUpToDate' setting from old common settings, migrating to client settings...");
                        _settings["AutomaticallyKeepSoundsUpToDate"] =
                            oldAutomaticallyKeepSoundsUpToDate.GetBoolean();
                        saveAfterReload = true;
                    }

                    _logger.LogInformation(
                        "Creating .settings_migrated file to ensure we don't migrate settings again in the future");
                    // The marker is created even when no key was copied; an exception earlier
                    // leaves no marker, so the copy is retried next time.
                    using var _ = File.Create(Path.Combine(Constants.AppDataPath, ".settings_migrated"));
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Unable to migrate old settings file");
            }
        }

        #endregion

        // Cross-platform
        try
        {
            // A missing settings file makes File.ReadAllText throw FileNotFoundException, handled
            // by the first catch below.
            var json = JsonDocument.Parse(File.ReadAllText(Constants.SettingLocation), default);
            foreach (var item in json.RootElement.EnumerateObject())
            {
                // Ensure that the json value exists in the settings
                // Otherwise, it creates
                switch (item.Value.ValueKind)
                {
                    case JsonValueKind.String:
                        UpdateAndNotifyIfChanged(item.Value.GetString());
                        break;

                    case JsonValueKind.Number:
                        // Every JSON number is read as Int32; a value such as 1.5 or one beyond
                        // the Int32 range makes GetInt32 throw into the general catch, which
                        // rewrites the file from memory.
                        UpdateAndNotifyIfChanged(item.Value.GetInt32());
                        break;

                    case JsonValueKind.True:
                        UpdateAndNotifyIfChanged(true);
                        break;

                    case JsonValueKind.False:
                        UpdateAndNotifyIfChanged(false);
                        break;

                    // Arrays, objects and nulls are not stored; the key keeps its previous
                    // in-memory value or getter default.
                    default:
                        Debugger.Break();
                        _logger.LogError("Unhanded element type: key: {Key}, type: {Type}", item.Name,
                            item.Value.ValueKind);
                        break;
                }

                // An equal value returns without notifying, so reloading an identical file raises
                // no PropertyChanged or SettingChanged; unlike SetSetting this never saves.
                void UpdateAndNotifyIfChanged(object value)
                {
                    if (_settings.TryGetValue(item.Name, out var setting))
                    {
                        if (Equals(value, setting))
                            return;
                    }

                    _settings[item.Name] = value;
                    OnPropertyChanged(item.Name);
                    SettingChanged?.Invoke(this, item.Name);
                }
            }

            // Raised before the optional save, so listeners see the merged values even if that
            // save then fails.
            OnReload?.Invoke(this, EventArgs.Empty);
            if (saveAfterReload)
            {
                _logger.LogInformation("'saveAfterReload' flag is set, so saving settings...");
                // The save's result becomes Reload's result.
                return Save();
            }

            return new SuccessResult();
        }
        catch (FileNotFoundException)
        {
            // Save writes the in-memory values, which are the getter defaults plus any migrated
            // keys.
            if (createFileIfMissing)
            {
                _logger.LogInformation(
                    "Settings file does not exist. 'createFileIfMissing' is set to true, so creating a new default settings file.");
                return Save();
            }

            _logger.LogInformation(
                "Settings file does not exist. 'createFileIfMissing' is set to false, so default settings will be used in memory.");
            return new ErrorResult(
                "Settings file was not found, and the CreateFileIfMissing flag was set to false!");
        }
        catch (Exception ex)
        {
            // The file is overwritten from memory, keeping keys already applied before the failure
            // and writing the rest as getter defaults; the result of this save is ignored.
            _logger.LogError(ex, "Unable to load settings, resetting to default");
            Save();
            return new ErrorResult("Unable to load settings, resetting to default: " + ex.Message);
        }
    }

    /// <summary>
    /// Changes ACL on the settings file so that it's readable and writable by any process with any elevation
    /// </summary>
    public static void ApplyFilePermissions()
    {
        // Adds an allow rule granting the World SID read and write on the settings file to the
        // existing ACL; before Windows 10 build 19041, or on other systems, nothing happens.
        if (OperatingSystem.IsWindowsVersionAtLeast(10, 0, 19041))
        {
            var file = new FileInfo(Constants.SettingLocation);
            var security = file.GetAccessControl();
            security.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                FileSystemRights.Read | FileSystemRights.Write, AccessControlType.Allow));
            file.SetAccessControl(security);
        }
    }

    /// <summary>
    /// A missing or null entry yields defaultValue; otherwise the stored object is cast to T, which
    /// throws InvalidCastException if Reload stored another type under that key, for example a
    /// string under a bool property.
    /// </summary>
    protected T GetSetting<T>(T defaultValue, [CallerMemberName] string? propertyName = null)
    {
        if (string.IsNullOrEmpty(propertyName))
            throw new ArgumentNullException(nameof(propertyName));

        if (_settings.TryGetValue(propertyName, out var value))
            return value is null ? defaultValue : (T) value;

        return defaultValue;
    }

    /// <summary>
    /// Rejects null, returns early on an equal value, and otherwise stores, raises PropertyChanged,
    /// saves the whole file and then raises SettingChanged, so SettingChanged handlers run after
    /// the save attempt.
    /// </summary>
    protected void SetSetting<T>(T value, [CallerMemberName] string? propertyName = null)
    {
        if (string.IsNullOrEmpty(propertyName))
            throw new ArgumentNullException(nameof(propertyName));
        if (value is null)
            throw new ArgumentNullException(nameof(value));

        if (_settings.ContainsKey(propertyName) && Equals(_settings[propertyName], value))
            return;

        _settings[propertyName] = value;
        OnPropertyChanged(propertyName);
        Save();
        SettingChanged?.Invoke(this, propertyName);
    }

    public Task MigrateAsync()
    {
        return Task.CompletedTask;
    }
}
