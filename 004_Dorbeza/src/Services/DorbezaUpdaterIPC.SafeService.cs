using System.Runtime.InteropServices;
using Microsoft.Extensions.Logging;
using Windows.Win32;
using Windows.Win32.System.Services;

namespace Dorbeza.Services;

public partial class DorbezaUpdaterIPC
{
    private sealed partial class SafeService
    {
        /// <summary>
        /// Opens the service control manager and the named service with the requested access.
        /// IsValid stays false when either cannot be opened (for example when the service is not
        /// installed); otherwise the current state is read at once.
        /// </summary>
        public SafeService(string serviceName, uint desiredAccess, ILogger logger)
        {
            _logger = logger;
            _serviceName = serviceName;

            _scManagerHandle = PInvoke.OpenSCManager(null, null, PInvoke.SC_MANAGER_CONNECT);
            if (_scManagerHandle == IntPtr.Zero)
            {
                _logger.LogError("Unable to open the service control manager: {Error}", Marshal.GetLastWin32Error());
                return;
            }

            _serviceHandle = PInvoke.OpenService(_scManagerHandle, serviceName, desiredAccess);
            if (_serviceHandle == IntPtr.Zero)
            {
                _logger.LogError("Unable to open service {Service}: {Error}", serviceName, Marshal.GetLastWin32Error());
                return;
            }

            IsValid = true;
            RefreshState();
        }
    }
}
