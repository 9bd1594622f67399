/*
 * Reads the system theme and applies a chosen app theme.
 */
using Dorbeza.Common.Models;

namespace Dorbeza.Common.Services;

public interface IThemeService
{
    SystemTheme GetSystemTheme();
    void SetAppTheme(AppTheme theme);
}
