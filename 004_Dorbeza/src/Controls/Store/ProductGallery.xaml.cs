/*
 * Shows store items in a flip view, with bindable ItemsSource and SelectedItemIndex properties and
 * a Close event raised by a button click or a keyboard accelerator. When the selection changes,
 * and when Cleanup is called, work is queued on the control's DispatcherQueue that pauses the
 * shared AudioPlaybackManager and the media players inside the flip view item containers, and
 * Cleanup also disposes those players.
 */
using System;
using CommunityToolkit.WinUI;
using Dorbeza.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Services;
using Dorbeza.Models.Store;
using Microsoft.UI.Dispatching;

namespace Dorbeza.Controls.Store;

public sealed partial class ProductGallery : UserControl
{
    public static readonly DependencyProperty ItemsSourceProperty =
        DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(ProductGallery), new PropertyMetadata(null));

    public static readonly DependencyProperty SelectedItemIndexProperty =
        DependencyProperty.Register(nameof(SelectedItemIndex), typeof(int), typeof(ProductGallery), null);

    public event EventHandler Close;

    public object ItemsSource
    {
        get { return GetValue(ItemsSourceProperty); }
        set { SetValue(ItemsSourceProperty, value); }
    }

    public int SelectedItemIndex
    {
        get { return (int)GetValue(SelectedItemIndexProperty); }
        set { SetValue(SelectedItemIndexProperty, value); }
    }

    public ProductGallery()
    {
        InitializeComponent();
    }

    private void Close_Clicked(object sender, RoutedEventArgs e)
    {
        Close?.Invoke(this, EventArgs.Empty);
    }

    private void KeyboardAccelerator_Invoked(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
    {
        Close?.Invoke(this, EventArgs.Empty);
    }

    private void FlipView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // The work is queued rather than run inline, so the container lookups happen after this
        // handler returns.
        this.DispatcherQueue.TryEnqueue(new DispatcherQueueHandler(() => 
        {
            var AudioPlaybackManager = App.Current.Services.GetRequiredService<AudioPlaybackManager>();
            AudioPlaybackManager.Pause();
            // Only the items that were deselected are paused; the newly selected item's player is
            // left as it is.
            foreach (var old in e.RemovedItems)
            {
                // ContainerFromItem yields null for an item that has no realized container, so
                // such items are skipped.
                var kid = FlipView.ContainerFromItem(old) as FlipViewItem;
                if (kid is null)
                {
                    continue;
                }

                // FindDescendant searches the item's visual tree for the first MediaPlayerElement;
                // items without one are passed over by the null-conditional call.
                var kidPlayer = kid.ContentTemplateRoot.FindDescendant<MediaPlayerElement>();
                kidPlayer?.MediaPlayer.Pause();
            }
        }));
    }

    public void Cleanup()
    {
        this.DispatcherQueue.TryEnqueue(new DispatcherQueueHandler(() => 
        {
            var AudioPlaybackManager = App.Current.Services.GetRequiredService<AudioPlaybackManager>();
            AudioPlaybackManager.Pause();
            // Unlike the selection handler, this walks every item, not only the removed ones.
            foreach (var old in FlipView.Items)
            {
                var kid = FlipView.ContainerFromItem(old) as FlipViewItem;
                if (kid is null)
                {
                    continue;
                }

                var kidPlayer = kid.ContentTemplateRoot.FindDescendant<Microsoft.UI.Xaml.Controls.MediaPlayerElement>();
                if (kidPlayer != null)
                {
                    kidPlayer.MediaPlayer.Pause();
                    // The player is paused first, then disposed.
                    kidPlayer.MediaPlayer.Dispose();
                }
            }
        }));
    }
}
