using System.Threading.Tasks;

namespace Dorbeza.Client.Common.Services;

/// <summary>
/// A lightweight UI Task dispatcher source.
/// </summary>
public interface IDispatcherService
{
    /// <summary>
    /// This method will set the assumed UI thread in this interface service.
    /// </summary>
    void SetUIThread();
    
    /// <summary>
    /// This method will run an action that happens to be on the UI thread is on this dispatcher service.
    /// </summary>
    /// <param name="action">The action to run on the UI thread</param>
    Task RunOnUIThreadAsync(System.Action action);
}
