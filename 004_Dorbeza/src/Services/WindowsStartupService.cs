using Microsoft.Extensions.Logging;
using Microsoft.Windows.AppLifecycle;
using Dorbeza.Client.Common.Services;
using Dorbeza.Common.Services;
using Dorbeza.Common;
using Dorbeza.Common.Helpers;
using Dorbeza.Interop;
using System;
using Windows.ApplicationModel;

namespace Dorbeza.Services
{
    /// <summary>
    /// Class to handle startup actions.
    /// </summary>
    public class WindowsStartupService : IStartupService
    {
        private readonly ILogger<WindowsStartupService> _logger;

        public WindowsStartupService(ILogger<WindowsStartupService> logger) 
        {
            _logger = logger;
        }

        /// <summary>
        /// Returns whether or not the user can individually turn on/off launching Dorbeza on startup.
        /// </summary>
        /// <returns><see cref="bool"/> indicating whether or not the user can simply turn off/on launching Dorbeza on system startup.</returns>
        public bool CanUserModifyStartupState() 
        {
            try
            {
                // Blocks on the async lookup because the interface method is synchronous; the id
                // must match the startup task declared in the package.
                var s = AsyncUtil.RunSync(async () => await StartupTask.GetAsync(Constants.AppStartupTaskName));

                // Only these two states can be toggled by the app; the policy and user-disabled
                // states are controlled outside it.
                return s.State == StartupTaskState.Enabled || s.State == StartupTaskState.Disabled;
            }
            catch (Exception)
            {
                // Exception occurs when not running as packaged
                return false;
            }
        }

        /// <summary>
        /// Returns whether or not Dorbeza will be launched when the user logs into their PC.
        /// </summary>
        /// <returns><see langword="true"/> if Dorbeza launches on login, <see langword="false"/> if not.</returns>
        public bool GetLaunchOnStartup()
        {
            try
            {
                var s = AsyncUtil.RunSync(async () => await StartupTask.GetAsync(Constants.AppStartupTaskName));

                // EnabledByPolicy counts as launching on login even though the user cannot turn it
                // off.
                return s.State == StartupTaskState.Enabled || s.State == StartupTaskState.EnabledByPolicy;
            }
            catch (Exception e)
            {
                // Exception occurs when not running as packaged
                _logger.LogError(e, "Error reading startup task (likely does not exist, or not running as packaged)!");

                return false;
            }
        }

        /// <summary>
        /// Sets whether or not Dorbeza should launch when the user logs in.
        /// </summary>
        /// <param name="launchOnStartup"><see langword="true"/> if Dorbeza should launch when the user logs in, <see langword="false"/> if not.</param>
        /// <returns><see cref="SuccessResult"/> if successful, <see cref="ErrorResult"/> if not.</returns>
        public Result SetLaunchOnStartup(bool launchOnStartup)
        {
            try
            {
                var startupTask = AsyncUtil.RunSync(async () => await StartupTask.GetAsync(Constants.AppStartupTaskName));

                // Enabling is only requested from Disabled; from DisabledByUser or
                // DisabledByPolicy the request is skipped, yet success is still returned.
                if (launchOnStartup && startupTask.State == StartupTaskState.Disabled)
                {
                    // The returned state is discarded, so a declined request is still reported as
                    // success.
                    _ = AsyncUtil.RunSync(async () => await startupTask.RequestEnableAsync());
                }
                else if (!launchOnStartup && startupTask.State == StartupTaskState.Enabled)
                {
                    // EnabledByPolicy is left unchanged, since only the Enabled state is disabled
                    // here.
                    startupTask.Disable();
                }

                return new SuccessResult();
            }
            catch (Exception e)
            {
                // Exception occurs when not running as packaged
                _logger.LogError(e, "Error modifying startup task (likely does not exist, or not running as packaged)!");

                return new ErrorResult($"An error occurred while trying to modify the application startup state: {e.Message}");
            }
        }

        /// <summary>
        /// Restarts the application.
        /// </summary>
        public void RestartApplication()
        {
            // The tray icon is removed first so a stale icon does not remain after the process
            // ends.
            NotifyIcon.DestroyNotifyIcon();
            // Empty string means the new instance starts with no command-line arguments.
            Microsoft.Windows.AppLifecycle.AppInstance.Restart(string.Empty);
        }

        /// <summary>
        /// Quits the application, destroying any remaining memory.
        /// </summary>
        public void QuitApplication()
        {
            NotifyIcon.DestroyNotifyIcon();
            Microsoft.UI.Xaml.Application.Current.Exit();
        }
    }
}
