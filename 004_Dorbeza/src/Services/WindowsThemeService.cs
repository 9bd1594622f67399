using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.Win32;
using Dorbeza.Client.Common.MvvmMessages;
using Dorbeza.Client.Common.Models;
using Dorbeza.Client.Common.Services;
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;
using System;

namespace Dorbeza.Services
{
    /// <summary>
    /// Class to handle theme changes for WinUI.
    /// </summary>
    public class WindowsThemeService : IThemeService
    {
        private readonly ILogger<WindowsThemeService> _logger;

        public WindowsThemeService(ILogger<WindowsThemeService> logger) 
        {
            _logger = logger;
        }

        /// <summary>
        /// Gets the system theme for the user.
        /// </summary>
        /// <returns>The current system <see cref="SystemTheme"/></returns>
        public SystemTheme GetSystemTheme() 
        {
            try
            {
                // A missing key gives null here rather than throwing, and falls through to the
                // light default below.
                using var key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Themes\Personalize");
                // Any value that is not a DWORD becomes null and is treated as light.
                var isLightTheme = key?.GetValue("AppsUseLightTheme") as int?;
                if (isLightTheme is null) return SystemTheme.Light;

                // Only the value 1 means light; any other number, such as 0, is treated as dark.
                return isLightTheme == 1 ? SystemTheme.Light : SystemTheme.Dark;
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Unable to determine the system theme");
                // Light is the fallback whenever the setting cannot be read.
                return SystemTheme.Light;
            }
        }

        /// <summary>
        /// Sets the app theme.
        /// <para>Also triggers a message to be sent out via <see cref="WeakReferenceMessenger"/> to listeners to <see cref="AppThemeChangedMessage"/>.</para>
        /// </summary>
        /// <param name="theme"><see cref="AppTheme"/> to change to.</param>
        public void SetAppTheme(AppTheme theme)
        {
            switch (theme)
            {
                // Default makes elements follow the system theme instead of a fixed one.
                case AppTheme.System:
                    App.Current.DorbezaWindow?.SetTheme(ElementTheme.Default);
                    break;
                case AppTheme.Light:
                    App.Current.DorbezaWindow?.SetTheme(ElementTheme.Light);
                    break;
                case AppTheme.Dark:
                    App.Current.DorbezaWindow?.SetTheme(ElementTheme.Dark);
                    // Values outside these three change nothing, yet the message below is still
                    // sent.
                    break;
            }

            // Notify via the messenger that we've changed theme.
            WeakReferenceMessenger.Default.Send(new AppThemeChangedMessage());
        }
    }
}
