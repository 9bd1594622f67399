/*
 * A user control that serves as a modal whose dismissal is decided by its view model; opening and
 * closing need no work of their own.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Dorbeza.Extensions;
using Dorbeza.Models.Navigation;
using Dorbeza.ViewModels.Modals;
using System.Collections.Generic;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Dorbeza.Client.Common.Models.Navigation;

namespace Dorbeza.Modals;

public sealed partial class TextModal : UserControl, IModal
{
    /// <summary>
    /// DataContext must hold a TextModalViewModel before this is read, or the cast throws.
    /// </summary>
    public TextModalViewModel ViewModel => (TextModalViewModel)DataContext;

    public TextModal()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Parameters passed on display are ignored.
    /// </summary>
    public void OnDisplay(System.Collections.Generic.Dictionary<string, object> parameters)
    {
    }

    public void OnDismiss()
    {
    }

    public bool CanDismiss()
    {
        // The view model alone decides whether the modal may close.
        return ViewModel.CanDismiss();
    }
}
