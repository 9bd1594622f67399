/*
 * Controls launch-on-startup, with the setter returning a Result, and restarts or quits the app.
 */
using Dorbeza.Common;

namespace Dorbeza.Common.Services;

public interface IStartupService
{
    bool CanUserModifyStartupState();
    Result SetLaunchOnStartup(bool launchOnStartup);
    bool GetLaunchOnStartup();
    void RestartApplication();
    void QuitApplication();
}
