using System.Collections.Generic;
using Avalonia.Controls;
using Dorbeza.Client.Common.Models.Navigation;
using Dorbeza.Client.Linux.ViewModels.Modals;

namespace Dorbeza.Client.Linux.Modals;

/// <summary>
/// Settings view; its SettingsModalViewModel is set as DataContext by the LinuxNavigationService.
/// </summary>
public partial class SettingsModal : UserControl, IModal
{
    public SettingsModal()
    {
        InitializeComponent();
    }

    // The view itself keeps no state; its view model handles display and dismissal.
    public void OnDisplay(Dictionary<string, object> parameters)
    {
    }

    public void OnDismiss()
    {
    }

    /// <summary>
    /// A language picked by the user (not the first value the binding sets) runs the view model's
    /// language change (cache clear and restart prompt).
    /// </summary>
    private void LanguageBox_OnSelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        if (e.RemovedItems.Count > 0 && DataContext is SettingsModalViewModel viewModel)
        {
            viewModel.LanguageChangedCommand.Execute(null);
        }
    }
}
