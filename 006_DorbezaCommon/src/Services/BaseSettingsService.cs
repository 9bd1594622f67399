/*
 * Holds every setting as a boxed value in one dictionary keyed by property name. Reload fills it
 * from the JSON file, and subclass properties read and write it through GetSetting and SetSetting.
 * Reload raises PropertyChanged and SettingChanged for each changed key, then OnReload once.
 * SetSetting stores a single key, calls the subclass's Save, then raises SettingChanged. A missing
 * file, or any other load failure, leads to Save writing whatever the dictionary holds at that
 * point.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;

namespace Dorbeza.Common.Services;

/// <summary>
/// Keeps settings in a dictionary keyed by property name, stored as JSON in a file in the given
/// folder (user_settings.json unless the subclass names another, as on Linux the user and common
/// folders are one). Subclasses add the setting properties and write the file in Save.
/// </summary>
public abstract class BaseSettingsService : ObservableObject
{
    /// <summary>
    /// Reload stores only strings, Int32 and bool, and GetSetting unboxes with a cast, so a setting
    /// read back from the file must be typed string, int or bool.
    /// </summary>
    private readonly Dictionary<string, object> _settings = new();

    protected ILogger Logger { get; }

    [JsonIgnore]
    public string SettingLocation { get; }

    public event EventHandler? OnReload;
    public event EventHandler<string>? SettingChanged;

    protected BaseSettingsService(ILogger logger, string settingFolder, string settingFileName = "user_settings.json")
    {
        Logger = logger;
        SettingLocation = Path.Join(settingFolder, settingFileName);

        // Make sure the directory exists
        Directory.CreateDirectory(settingFolder);
    }

    /// <summary>
    /// Saves the settings to the file
    /// </summary>
    public abstract Result Save();

    /// <summary>
    /// Reads from the file and load it
    /// </summary>
    /// <param name="createFileIfMissing">If we should save a file with default settings if it is missing</param>
    public Result Reload(bool createFileIfMissing = true)
    {
        Logger.LogInformation("Reloading settings from {Location}...", SettingLocation);
        try
        {
            // A missing file throws FileNotFoundException here, which is handled below; only the
            // root object's own properties are read.
            var json = JsonDocument.Parse(File.ReadAllText(SettingLocation), default);
            foreach (var item in json.RootElement.EnumerateObject())
            {
                switch (item.Value.ValueKind)
                {
                    case JsonValueKind.String:
                        UpdateAndNotifyIfChanged(item.Value.GetString());
                        break;
                    case JsonValueKind.Number:
                        // Numbers are read as Int32, so a value such as 1.5 or 3000000000 throws
                        // and the general catch below rewrites the file.
                        UpdateAndNotifyIfChanged(item.Value.GetInt32());
                        break;
                    case JsonValueKind.True:
                        UpdateAndNotifyIfChanged(true);
                        break;
                    case JsonValueKind.False:
                        UpdateAndNotifyIfChanged(false);
                        break;
                    default:
                        // Arrays, objects and null land here: the key is logged and keeps whatever
                        // value it had.
                        Debugger.Break();
                        Logger.LogError("Unhanded element type: key: {Key}, type: {Type}", item.Name, item.Value.ValueKind);
                        break;
                }

                // Equals compares the boxed values, so a file value equal to the stored one raises
                // nothing; unlike SetSetting, this path never calls Save.
                void UpdateAndNotifyIfChanged(object value)
                {
                    if (_settings.TryGetValue(item.Name, out var setting) && Equals(value, setting))
                        return;

                    _settings[item.Name] = value;
                    OnPropertyChanged(item.Name);
                    SettingChanged?.Invoke(this, item.Name);
                }
            }

            // Raised once per successful pass, even when no value changed.
            OnReload?.Invoke(this, EventArgs.Empty);
            return new SuccessResult();
        }
        catch (FileNotFoundException)
        {
            if (createFileIfMissing)
            {
                Logger.LogInformation("Settings file does not exist. 'createFileIfMissing' is set to true, so creating a new default settings file.");
                return Save();
            }

            Logger.LogInformation("Settings file does not exist. 'createFileIfMissing' is set to false, so default settings will be used in memory.");
            return new ErrorResult("Settings file was not found, and the CreateFileIfMissing flag was set to false!");
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, "Unable to load settings, resetting to default");
            // Save's result is ignored, and keys read before the failure stay in memory, so a bad
            // number midway still leaves the earlier keys in the rewritten file.
            Save();
            return new ErrorResult("Unable to load settings, resetting to default: " + ex.Message);
        }
    }

    protected T GetSetting<T>(T defaultValue, [CallerMemberName] string? propertyName = null)
    {
        if (string.IsNullOrEmpty(propertyName))
            throw new ArgumentNullException(nameof(propertyName));

        // A stored null yields the default; otherwise the cast must match the stored type exactly,
        // so a stored Int32 read as long throws InvalidCastException.
        if (_settings.TryGetValue(propertyName, out var value))
            return value is null ? defaultValue : (T) value;

        return defaultValue;
    }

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
        // The file is written before SettingChanged fires, so handlers that read the file see the
        // new value; a failed Save is not reported to the caller.
        Save();
        SettingChanged?.Invoke(this, propertyName);
    }
}
