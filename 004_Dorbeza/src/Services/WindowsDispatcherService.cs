using CommunityToolkit.WinUI;
using Microsoft.UI.Dispatching;
using Dorbeza.Client.Common.Services;
using System;
using System.Threading.Tasks;

namespace Dorbeza.Services
{
    /// <summary>
    /// Class to handle dispatch services for Windows/WinUI.
    /// </summary>
    public class WindowsDispatcherService : IDispatcherService
    {
        /// <summary>
        /// Dispatcher queue for the UI thread.
        /// </summary>
        private DispatcherQueue _uiDispatcher;

        /// <summary>
        /// Sets the UI thread to use for the dispatcher service.
        /// Meant to be called by the main window on load.
        /// <para>This MUST be called before using the dispatcher service, otherwise it will throw.</para>
        /// </summary>
        public void SetUIThread() 
        {
            // Captures the queue of whichever thread calls this, so it must be called from the UI
            // thread; a later call replaces the earlier queue.
            _uiDispatcher = DispatcherQueue.GetForCurrentThread();
        }

        /// <summary>
        /// Runs an asynchronous action on the UI thread.
        /// </summary>
        /// <param name="action">Action to run</param>
        public async Task RunOnUIThreadAsync(Action action)
        {
            // Without this check the null queue would fail with a less helpful error on the first
            // dispatch.
            if (_uiDispatcher == null) {
                throw new Exception("Windows Dispatcher Service has not been initialized. Please ensure you call SetUIThread before using this service!");
            }

            // The returned task completes only after the action has run on the UI thread, so
            // callers can await its effects.
            await _uiDispatcher.EnqueueAsync(action);
        }
    }
}
