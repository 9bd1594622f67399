/*
 * Modal that plays the "sound_animation" connected animation onto SoundImage when shown and
 * disposes the LibraryDemoControl media player when dismissed.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Client.Common.Models;
using Dorbeza.Client.Common.Models.Navigation;
using Dorbeza.Client.Common.ViewModels;
using Dorbeza.Client.Common.ViewModels.Modals;
using Dorbeza.Controls.Library;
using System.Collections.Generic;

namespace Dorbeza.Modals;

public sealed partial class LibraryDetailModal : UserControl, IModal
{
    /// <summary>
    /// The cast throws if DataContext holds another type and yields null when DataContext is null.
    /// </summary>
    public LibraryDetailModalViewModel ViewModel => (LibraryDetailModalViewModel)DataContext;

    public LibraryDetailModal()
    {
        this.InitializeComponent();
    }

    public void OnDisplay(Dictionary<string, object> parameters)
    {
        var smallImageAnimation = ConnectedAnimationService.GetForCurrentView().GetAnimation("sound_animation");

        // GetAnimation returns null when no animation was prepared under this key, so the modal
        // then appears without one.
        if (smallImageAnimation != null)
        {
            // BetaBadge is passed as a coordinated element so it moves together with SoundImage;
            // whether the animation started is ignored.
            _ = smallImageAnimation.TryStart(SoundImage, new UIElement[]
            {
                BetaBadge
            }) ;
        }
    }

    public void OnDismiss()
    {
        // A static call, so it needs no LibraryDemoControl instance from this modal.
        Dorbeza.Controls.Library.LibraryDemoControl.DisposeMediaPlayer();
    }
}
