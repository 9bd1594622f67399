/*
 * Reports that launch-on-startup cannot be changed and returns an error result for any attempt to
 * set it. Both restarting and quitting shut down the Avalonia lifetime with exit code 0.
 */
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Dorbeza.Common.Services;
using Dorbeza.Common;

namespace Dorbeza.Client.Linux.Services;

public class LinuxStartupService : IStartupService
{
    public bool CanUserModifyStartupState() => false;

    public Result SetLaunchOnStartup(bool launchOnStartup)
    {
        return new ErrorResult("Not supported");
    }

    public bool GetLaunchOnStartup()
    {
        return false;
    }

    /// <summary>
    /// Does nothing when there is no current application or lifetime, and a lifetime that is not
    /// controllable throws on the cast.
    /// </summary>
    public void RestartApplication()
    {
        ((IControlledApplicationLifetime?)Application.Current?.ApplicationLifetime)?.Shutdown(0);
    }

    public void QuitApplication()
    {
        ((IControlledApplicationLifetime?)Application.Current?.ApplicationLifetime)?.Shutdown(0);
    }
}
