using System.Threading.Tasks;

namespace Dorbeza.Client.Common.Services;

/// <summary>
/// Represents a dialog service. This dialog just prompts users for info.
/// </summary>
public interface IDialogService
{
    /// <summary>
    /// This method will query this dialog service and display a queued alert if it can, else it will display an
    /// alert now. 
    /// </summary>
    Task AlertQueuedAsync(string message, string title);
    
    /// <summary>
    /// This method will query this dialog service and a prompt dialog if it can, else it will display it now. 
    /// </summary>
    Task<bool> PromptQueuedAsync(string question, string title);

    /// <summary>
    /// Pick some arbitrary file path.
    /// </summary>
    Task<string> PickFileAsync();
    
    /// <summary>
    /// Pick some arbitrary folder path. 
    /// </summary>
    Task<string?> PickFolderAsync();
}
