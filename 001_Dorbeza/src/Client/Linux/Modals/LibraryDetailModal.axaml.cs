using System.Collections.Generic;
using Avalonia.Controls;
using Dorbeza.Client.Common.Models.Navigation;

namespace Dorbeza.Client.Linux.Modals;

/// <summary>
/// Detail view of one library; its LibraryDetailModalViewModel is set as DataContext by the
/// LinuxNavigationService.
/// </summary>
public partial class LibraryDetailModal : UserControl, IModal
{
    public LibraryDetailModal()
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
}
