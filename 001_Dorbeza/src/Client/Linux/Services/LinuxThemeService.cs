/*
 * Reports a dark system theme and a dark app theme regardless of settings, and rejects theme
 * changes with NotSupportedException.
 */
using Dorbeza.Common.Models;
using Dorbeza.Common.Services;

namespace Dorbeza.Client.Linux.Services;

public class LinuxThemeService : IThemeService
{
    public SystemTheme GetSystemTheme() => SystemTheme.Dark;
    public AppTheme GetAppTheme() => AppTheme.Dark;
    public void SetAppTheme(AppTheme theme) => throw new NotSupportedException();
}
