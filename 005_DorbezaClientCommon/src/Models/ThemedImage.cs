/*
 * Picks between two image paths by theme and tells bindings to re-read ImageSource whenever an app
 * theme change message arrives.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Dorbeza.Client.Common.MvvmMessages;
using Dorbeza.Client.Common.Services;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;

namespace Dorbeza.Client.Common.Models;

public class ThemedImage : ObservableObject
{
    private readonly IThemeService _themeService;
    private readonly UserSettingsService _userSettingsService;

    public ThemedImage(
        IThemeService themeService,
        UserSettingsService userSettingsService,
        string light,
        string dark
    )
    {
        _themeService = themeService;
        _userSettingsService = userSettingsService;
        Light = light;
        Dark = dark;

        // Weak registration keeps the messenger from holding this object alive; the handler only
        // raises a change notification, and ImageSource is recomputed on the next read.
        WeakReferenceMessenger.Default.Register<ThemedImage, AppThemeChangedMessage>(this,
            (sender, m) => sender.OnPropertyChanged(nameof(ImageSource)));
    }

    public string Light { get; }
    public string Dark { get; }
    /// <summary>
    /// The Dark setting, or System with a dark system theme, returns Light; the Light setting or a
    /// light system returns Dark, and any other case also returns Dark.
    /// </summary>
    public string ImageSource => _userSettingsService.Theme switch
    {
        AppTheme.System when _themeService.GetSystemTheme() == SystemTheme.Dark => Light,
        AppTheme.System when _themeService.GetSystemTheme() == SystemTheme.Light => Dark,
        AppTheme.Dark => Light,
        AppTheme.Light => Dark,
        _ => Dark
    };
}
