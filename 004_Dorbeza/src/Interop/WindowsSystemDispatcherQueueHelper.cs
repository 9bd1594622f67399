/*
 * Makes sure the calling thread has a Windows.System DispatcherQueue, creating one through a
 * native CoreMessaging call when none exists. The created controller is kept in an instance field,
 * so the same helper instance will not create a second one.
 */
using System.Runtime.InteropServices;

using Windows.System;

namespace Dorbeza.Interop;

public class WindowsSystemDispatcherQueueHelper
{
    #region Interop
    /// <summary>
    /// Field order and types match the native options struct, which is passed by value.
    /// </summary>
    struct DispatcherQueueOptions
    {
        internal int dwSize;
        internal int threadType;
        internal int apartmentType;
    }

    [DllImport("CoreMessaging.dll")]
    private static extern int CreateDispatcherQueueController([In] DispatcherQueueOptions options, [In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object dispatcherQueueController);
    #endregion

    object m_dispatcherQueueController = null;
    public void EnsureWindowsSystemDispatcherQueueController()
    {
        if (DispatcherQueue.GetForCurrentThread() != null)
        {
            // one already exists, so we'll just use it.
            return;
        }

        if (m_dispatcherQueueController == null)
        {
            DispatcherQueueOptions options;
            // The native side takes the struct size from dwSize.
            options.dwSize = Marshal.SizeOf(typeof(DispatcherQueueOptions));
            options.threadType = 2;    // DQTYPE_THREAD_CURRENT
            options.apartmentType = 2; // DQTAT_COM_STA

            CreateDispatcherQueueController(options, ref m_dispatcherQueueController);
        }
    }
}
