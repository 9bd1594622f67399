/*
 * Holds the user's language and theme settings, reading and writing them through the base class's
 * GetSetting and SetSetting, and writes the object as JSON on Save. Theme changes are stored and
 * then applied through the theme service. Launch-on-startup state comes from the startup service
 * and is left out of the file. Save failures are logged and returned as an ErrorResult instead of
 * being thrown.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Common.Models;
using Dorbeza.Common;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;

namespace Dorbeza.Client.Common.Services;

public class UserSettingsService : BaseSettingsService
{
    private readonly IThemeService _themeService;
    private readonly IStartupService _startupService;

    /// <summary>
    /// A List of all available themes to populate the themes dropdown.
    /// </summary>
    [JsonIgnore]
    public ObservableCollection<AppTheme> AppThemes { get; } = new (new []
    {
        AppTheme.System,
        AppTheme.Light,
        AppTheme.Dark
    });

    public UserSettingsService(ILogger<UserSettingsService> logger, IThemeService themeService, IStartupService startupService) : base(logger, Constants.AppDataPath)
    {
        _themeService = themeService;
        _startupService = startupService;
    }
    
    public string AppLanguage
    {
        // The default language's locale is passed as the fallback value.
        get => GetSetting(L.DefaultLanguage.Locale);
        set => SetSetting(value);
    }

    public AppTheme Theme
    {
        get => GetSetting(AppTheme.System);
        set
        {
            SetSetting(value);
            _themeService.SetAppTheme(value);
        }
    }

    [JsonIgnore]
    public bool LaunchOnStartupUserEnabled => _startupService.CanUserModifyStartupState();
    
    [JsonIgnore]
    public bool LaunchOnStartup
    {
        get => _startupService.GetLaunchOnStartup();
        set
        {
            _startupService.SetLaunchOnStartup(value);
            // Also notifies LaunchOnStartupUserEnabled, so bindings query the startup service
            // again after the state changes.
            OnPropertyChanged(nameof(LaunchOnStartup));
            OnPropertyChanged(nameof(LaunchOnStartupUserEnabled));
        }
    }

    public override Result Save()
    {
        try
        {
            // FileMode.Create replaces any existing file. FileShare.ReadWrite lets other handles
            // read or write the file while this one is open.
            using var fs = new FileStream(SettingLocation, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            // Uses the source-generated metadata for this type, and properties marked JsonIgnore
            // are skipped.
            JsonSerializer.Serialize(fs, this, UserSettingsServiceGenerationContext.Default.UserSettingsService);
            return new SuccessResult();
        }
        catch (Exception e)
        {
            Logger.LogError(e, "Unable to save user settings");
            return new ErrorResult("Unable to save user settings: " + e.Message);
        }    
    }
}
