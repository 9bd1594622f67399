/*
 * Keeps user settings in a string-keyed dictionary, exposes each one as an observable property,
 * and persists them as JSON in the app-data settings file. Getters read through GetSetting with a
 * default. Setters go through SetSetting, which stores the value, raises change events, rewrites
 * the file and reports to analytics. Reload parses the file back into the same dictionary, keyed
 * by JSON property name, so saved names must match the nameof keys the properties use.
 * Launch-on-startup is delegated to StartupService and is not stored here.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Text.Json;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Dorbeza.Helpers;
using Dorbeza.Models;
using Dorbeza.Common.Models;
using Dorbeza.MvvmMessages;
using Constants = Dorbeza.Constants;

namespace Dorbeza.Services;

public class SettingsService : ObservableObject
{
    private readonly ILogger<SettingsService> _logger;
    private readonly StartupService _startupService;
    /// <summary>
    /// Keyed by property name. A missing key makes the getter return its default, and Save then
    /// writes that default to the file.
    /// </summary>
    private readonly Dictionary<string, object> _settings;
    
    [System.Text.Json.Serialization.JsonIgnore]
    public ObservableCollection<AppTheme> AppThemes { get; } = [AppTheme.System, AppTheme.Light, AppTheme.Dark];
    
    public SettingsService(ILogger<SettingsService> logger, StartupService startupService)
    {
        _logger = logger;
        _startupService = startupService;
        _settings = new Dictionary<string, object>();
    }
    
    public string AppLanguage
    {
        get
        {
            // An unset language defaults to L.SystemLanguage.Locale. A stored value that fails
            // L.SupportsLangauge is replaced by L.DefaultLanguage.Locale when read, but the stored
            // value is left unchanged.
            var settingLanguage = GetSetting(L.SystemLanguage.Locale, nameof(AppLanguage));
            if (L.SupportsLangauge(settingLanguage))
            {
                return settingLanguage;
            }
            else
            {
                _logger.LogInformation("Setting language is {Language} which is not supported. Falling back to default ({})!", settingLanguage, L.DefaultLanguage.Locale);
                return L.DefaultLanguage.Locale;
            }
        }
        set
        {
            if (L.SupportsLangauge(value))
            {
                SetSetting(value, nameof(AppLanguage));
            }
            else
            {
                _logger.LogInformation("Attempting to set language to {Language} which is not supported. Falling back to default ({})!", value, L.DefaultLanguage.Locale);
                // An unsupported value is not rejected; the default locale is stored in its place.
                SetSetting(L.DefaultLanguage.Locale, nameof(AppLanguage));
            }
        }
    }

    public AppTheme Theme
    {
        get => GetSetting(AppTheme.System, nameof(Theme));
        set
        {
            SetSetting(value, nameof(Theme));
            // This message is sent on every assignment, even when SetSetting found the value
            // unchanged and returned early.
            WeakReferenceMessenger.Default.Send(new AppThemeChangedMessage());
        }
    }

    [System.Text.Json.Serialization.JsonIgnore]
    public bool LaunchOnStartupUserEnabled => _startupService.CanUserModifyStartupState();
    
    [System.Text.Json.Serialization.JsonIgnore]
    public bool LaunchOnStartup
    {
        // Read and written live through StartupService, never through the dictionary; JsonIgnore
        // keeps it out of the file.
        get => _startupService.GetLaunchOnStartup();
        set 
        {
            _startupService.SetLaunchOnStartup(value);
            OnPropertyChanged(nameof(LaunchOnStartup));
            // Changing the startup state may change whether the user can modify it, so both
            // bindings are refreshed.
            OnPropertyChanged(nameof(LaunchOnStartupUserEnabled));
        }
    }
    
    public bool MinimizeToTray
    {
        get => GetSetting(true, nameof(MinimizeToTray));
        set => SetSetting(value, nameof(MinimizeToTray));
    }
    
    public bool AutomaticallyKeepDorbezaSoundsUpToDate
    {
        get => GetSetting(true, nameof(AutomaticallyKeepDorbezaSoundsUpToDate));
        set => SetSetting(value, nameof(AutomaticallyKeepDorbezaSoundsUpToDate));
    }
    
    public bool AutomaticallyKeepPluginsUpToDate
    {
        get => GetSetting(true, nameof(AutomaticallyKeepPluginsUpToDate));
        set => SetSetting(value, nameof(AutomaticallyKeepPluginsUpToDate));
    }
    
    public bool AutomaticallyUpdateOnMeteredConnections
    {
        get => GetSetting(false, nameof(AutomaticallyUpdateOnMeteredConnections));
        set => SetSetting(value, nameof(AutomaticallyUpdateOnMeteredConnections));
    }

    public string DorbezaSoundsDownloadLocation
    {
        get => GetSetting(Constants.DefaultDorbezaSoundsDownloadLocation, nameof(DorbezaSoundsDownloadLocation));
        set => SetSetting(value, nameof(DorbezaSoundsDownloadLocation));
    }
    
    public string ElementDownloadLocation
    {
        get => GetSetting(Constants.DefaultElementDownloadLocation, nameof(ElementDownloadLocation));
        set => SetSetting(value, nameof(ElementDownloadLocation));
    }

    public string ApplicationInstallLocation
    {
        get => GetSetting(Constants.DefaultApplicationInstallLocation, nameof(ApplicationInstallLocation));
        set => SetSetting(value, nameof(ApplicationInstallLocation));
    }
    
    public bool RunInstallersSilently
    {
        get => GetSetting(true, nameof(RunInstallersSilently));
        set => SetSetting(value, nameof(RunInstallersSilently));
    }
    public Result Save()
    {
        _logger.LogInformation("Saving settings...");
        try
        {
            Directory.CreateDirectory(Constants.AppDataPath);
            // FileMode.Create truncates any existing file, so each save replaces the whole file
            // with every non-ignored property read through its getter.
            using var fileStream = new FileStream(Constants.SettingLocation, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            JsonSerializer.Serialize(fileStream, this, Dorbeza.Services.SettingsServiceGenerationContext.Default.SettingsService);
            fileStream.Flush();
            return new SuccessResult();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Unable to save settings");
            return new ErrorResult("Unable to save settings: " + ex.Message);
        }
    }

    public Result Reload()
    {
        _logger.LogInformation("Reloading settings...");
        try
        {
            Directory.CreateDirectory(Constants.AppDataPath);
            // A missing file throws FileNotFoundException, which is handled below by writing a
            // fresh file.
            var jsonObject = JsonDocument.Parse(File.ReadAllText(Constants.SettingLocation));
            foreach (var item in jsonObject.RootElement.EnumerateObject())
            {
                // This helper skips keys whose stored value already equals the parsed one, so only
                // real changes raise PropertyChanged and SettingChanged.
                void UpdateAndNotifyIfChanged(object value)
                {
                    if (_settings.TryGetValue(item.Name, out var oldValue) && Equals(value, oldValue))
                        return;
                
                    _settings[item.Name] = value;
                    OnPropertyChanged(item.Name);
                    SettingChanged?.Invoke(this, item.Name);
                }
                
                switch (item.Value.ValueKind)
                {
                    case JsonValueKind.String:
                        UpdateAndNotifyIfChanged(item.Value.GetString());
                        break;
                    case JsonValueKind.Number:
                        // Numbers are read as Int32, so a fractional or out-of-range number throws
                        // and takes the reset path below. GetSetting later unboxes this int, which
                        // works for an enum only if its underlying type is int.
                        UpdateAndNotifyIfChanged(item.Value.GetInt32());
                        break;
                    case JsonValueKind.True:
                        UpdateAndNotifyIfChanged(true);
                        break;
                    case JsonValueKind.False:
                        UpdateAndNotifyIfChanged(false);
                        break;
                    // Nulls, arrays and objects are not stored. They are logged after breaking
                    // into an attached debugger, and the key keeps its previous value.
                    default:
                        System.Diagnostics.Debugger.Break();
                        _logger.LogError("Unhanded element type: key: {Key}, type: {Type}", item.Name, item.Value.ValueKind);
                        break;
                }
            }
            OnReload?.Invoke(this, EventArgs.Empty);
            return new SuccessResult();
        }
        catch (FileNotFoundException)
        {
            _logger.LogInformation("Settings file does not exist. Creating a new default settings file.");
            return Save();
        }
        catch (Exception ex)
        {
            // Save writes whatever is in memory over the unreadable file, including keys applied
            // before the failure.
            _logger.LogError(ex, "Unable to load settings, resetting to default");
            Save();
            return new ErrorResult("Unable to load settings, resetting to default: " + ex.Message);
        }
    }

    public event EventHandler OnReload;
    public event EventHandler<string> SettingChanged;

    /// <summary>
    /// CallerMemberName supplies the calling property's name as the key. A stored null returns the
    /// default. Any other stored object is cast straight to T.
    /// </summary>
    protected T GetSetting<T>(T defaultValue, [CallerMemberName] string? propertyName = null)
    {
        if (string.IsNullOrEmpty(propertyName)) throw new ArgumentNullException(nameof(propertyName));
        if (_settings.TryGetValue(propertyName, out var value))
        {
            if (value is not null)
                return (T)value;
            else
                return defaultValue;
        }
        return defaultValue;
    }
    protected void SetSetting<T>(T value, [CallerMemberName] string? propertyName = null)
    {
        if (string.IsNullOrEmpty(propertyName)) throw new ArgumentNullException(nameof(propertyName));
        if (value == null) throw new ArgumentNullException(nameof(value));
        try
        {
            // If the stored object cannot be cast to T, the exception is swallowed and the value
            // counts as changed. An equal value returns early, so nothing is saved or raised.
            if (_settings.TryGetValue(propertyName, out var old) && Equals((T)old, value)) return;
        }
        catch (Exception)
        {
        }
        
        // The dictionary is updated before notifying, so listeners read the new value. The file is
        // rewritten before SettingChanged fires, and every change rewrites the whole file.
        _settings[propertyName] = value;
        OnPropertyChanged(propertyName);
        Save();
        
        SettingChanged?.Invoke(this, propertyName);
        
        AnalyticsManager.Instance.AppSettingsChange(propertyName, value?.ToString());
    }
}
