/*
 * Reports and changes whether the packaged app launches at sign-in through its startup task,
 * looked up by a constant name, and restarts or quits the app. Each startup method fetches the
 * task synchronously with AsyncUtil.RunSync and turns any exception into false or an ErrorResult.
 * Restart and quit both remove the notification icon before the process ends.
 */
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.Windows.AppLifecycle;
using Dorbeza.Helpers;
using Dorbeza.Interop;
using Dorbeza.Models;
using System;
using Windows.ApplicationModel;
using AppInstance = Microsoft.Windows.AppLifecycle.AppInstance;

namespace Dorbeza.Services;

public class StartupService
{
    private readonly ILogger<StartupService> _logger;

    public StartupService(ILogger<StartupService> logger)
    {
        _logger = logger;
    }

    public bool CanUserModifyStartupState()
    {
        try
        {
            var startupTask = AsyncUtil.RunSync(() => StartupTask.GetAsync(Constants.AppStartupTaskName).AsTask());
            // Only these two states can be toggled by the user, so policy-set or user-disabled
            // states return false.
            return startupTask.State == StartupTaskState.Enabled || startupTask.State == StartupTaskState.Disabled;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public bool GetLaunchOnStartup()
    {
        try
        {
            var startupTask = AsyncUtil.RunSync(() => StartupTask.GetAsync(Constants.AppStartupTaskName).AsTask());
            // EnabledByPolicy counts as launching on startup even though the user cannot change
            // it.
            return startupTask.State == StartupTaskState.Enabled ||
                   startupTask.State == StartupTaskState.EnabledByPolicy;
        }
        catch (Exception e)
        {
            _logger.LogError(e,
                "Error reading startup task (likely does not exist, or not running as packaged)!");
            return false;
        }
    }

    public Result SetLaunchOnStartup(bool launchOnStartup)
    {
        try
        {
            var startupTask = AsyncUtil.RunSync(() => StartupTask.GetAsync(Constants.AppStartupTaskName).AsTask());

            // Other states leave the task untouched but still return SuccessResult, and the state
            // after RequestEnableAsync is not checked.
            if (launchOnStartup && startupTask.State == StartupTaskState.Disabled)
                AsyncUtil.RunSync(() => startupTask.RequestEnableAsync().AsTask());
            else if (!launchOnStartup && startupTask.State == StartupTaskState.Enabled)
                startupTask.Disable();

            return new SuccessResult();
        }
        catch (Exception e)
        {
            _logger.LogError(e,
                "Error modifying startup task (likely does not exist, or not running as packaged)!");
            return new ErrorResult("An error occurred while trying to modify the application startup state: " +
                                   e.Message);
        }
    }

    public void RestartApplication()
    {
        NotifyIcon.DestroyNotifyIcon();

        try
        {
            // If Restart throws, the app exits without relaunching.
            AppInstance.Restart(string.Empty);
        }
        catch (Exception)
        {
            Application.Current.Exit();
        }
    }

    public void QuitApplication()
    {
        NotifyIcon.DestroyNotifyIcon();
        Application.Current.Exit();
    }
}
