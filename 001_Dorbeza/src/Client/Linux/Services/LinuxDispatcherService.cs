using Avalonia.Threading;
using Dorbeza.Client.Common.Services;

namespace Dorbeza.Client.Linux.Services;

public class LinuxDispatcherService : IDispatcherService
{
    /// <summary>
    /// Avalonia doesn't have any way to save a ref to the UI thread easily, so we just use "UIThread" instead
    /// </summary>
    public void SetUIThread()
    {
    }

    public async Task RunOnUIThreadAsync(Action action)
    {
        // The returned task completes only after the action has run on the UI thread.
        await Dispatcher.UIThread.InvokeAsync(action, DispatcherPriority.Normal);
    }
}
