/*
 * Implements the dialog service with Avalonia message boxes and file and folder pickers. The
 * message boxes are centred on the screen. The pickers are parented to the app's main window and
 * return null when that window is absent.
 */
using Avalonia.Controls;
using MessageBox.Avalonia;
using MessageBox.Avalonia.DTO;
using MessageBox.Avalonia.Enums;
using Dorbeza.Client.Common.Services;

namespace Dorbeza.Client.Linux.Services;

public class LinuxDialogService : IDialogService
{
    public async Task AlertQueuedAsync(string message, string title)
    {
        // Show this message with an OK button to the user
        var alertWindow = MessageBoxManager
            .GetMessageBoxStandardWindow(new MessageBoxStandardParams
            {
                ButtonDefinitions = ButtonEnum.Ok,
                ContentTitle = title,
                ContentMessage = message,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            });

        await alertWindow.Show();
    }

    public async Task<bool> PromptQueuedAsync(string question, string title)
    {
        var box = MessageBoxManager.GetMessageBoxStandardWindow(
            new MessageBoxStandardParams
            {
                ButtonDefinitions = ButtonEnum.YesNoCancel,
                ContentTitle = title,
                ContentMessage = question,
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            });

        var result = await box.Show();

        // Only Yes gives true, so No, Cancel or any other result gives false.
        return result == ButtonResult.Yes;
    }

    public async Task<string?> PickFileAsync()
    {
        if (App.Current.DorbezaWindow == null)
            return default;

        var dialog = new OpenFileDialog { AllowMultiple = false };
        // A cancelled picker yields null, and because only one file can be selected, the first
        // entry is the chosen path.
        return (await dialog.ShowAsync(App.Current.DorbezaWindow))?.FirstOrDefault();
    }

    public async Task<string?> PickFolderAsync()
    {
        if (App.Current.DorbezaWindow == null)
            return default;

        var dialog = new OpenFolderDialog();
        // Returns the chosen folder path, or null when the picker is cancelled.
        return await dialog.ShowAsync(App.Current.DorbezaWindow);
    }
}
