/*
 * Wraps the Windows App SDK notification manager. Init registers once and subscribes to clicks,
 * ShowSystemNotification posts two-line toasts, and Shutdown undoes the registration; the
 * finalizer also calls Shutdown. The _isRegistered flag is the shared state: it lets Init and
 * Shutdown be called repeatedly, and it makes showing fail while unregistered. A clicked
 * notification is marshalled to the UI thread and its arguments are passed to the main window.
 */
using Microsoft.Windows.AppNotifications;
using Microsoft.Windows.AppNotifications.Builder;
using Dorbeza.Helpers;

namespace Dorbeza.Services
{
    public class NotificationManager
    {
        private readonly WindowsDispatcherService _dispatcherService;
        /// <summary>
        /// True only between a successful Init and the next Shutdown. It stays false when the
        /// platform reports notifications as unsupported, so every later show returns false.
        /// </summary>
        private bool _isRegistered;

        public NotificationManager(WindowsDispatcherService dispatcherService)
        {
            _dispatcherService = dispatcherService;
            _isRegistered = false;
        }

        ~NotificationManager()
        {
            Shutdown();
        }

        public void Init()
        {
            if (_isRegistered)
            {
                return;
            }

            if (AppNotificationManager.IsSupported())
            {
                // The handler is attached before Register, so activations that arrive once
                // registration completes already have a handler.
                AppNotificationManager
                    .Default
                    .NotificationInvoked += OnNotificationInvoked;
                AppNotificationManager.Default.Register();
                _isRegistered = true;
            }
        }

        public void Shutdown()
        {
            if (_isRegistered)
            {
                AppNotificationManager
                    .Default
                    .NotificationInvoked -= OnNotificationInvoked;
                AppNotificationManager.Default.Unregister();
                _isRegistered = false;
            }
        }

        private void OnNotificationInvoked(AppNotificationManager sender, AppNotificationActivatedEventArgs args)
        {
            // The window work is queued through the dispatcher so it runs on the UI thread. If no
            // main window exists, the click is dropped.
            AsyncUtil.RunAsyncVoid(async () => await _dispatcherService.RunOnUIThreadAsync(() =>
            {
                App.Current.DorbezaWindow?.ActivateWindowWithNotificationArguments(args);
            }));
        }
        
        public bool ShowSystemNotification(string title, string message, bool isPersistent)
        {
            if (!_isRegistered) return false;
            var builder = new AppNotificationBuilder()
                .AddText(title)
                .AddText(message);
            
            var notification = builder.BuildNotification();
            // Non-persistent toasts get an expiration of the current time and expire on reboot, so
            // they are not kept after they appear.
            if (!isPersistent)
            {
                notification.ExpiresOnReboot = true;
                notification.Expiration = DateTimeOffset.Now;
            }            
            AppNotificationManager.Default.Show(notification);
            // Show assigns the Id, and an Id of zero is reported as the toast not being shown.
            return notification.Id != 0;
        }
    }
}
