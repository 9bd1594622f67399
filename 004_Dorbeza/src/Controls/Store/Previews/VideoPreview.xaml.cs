/*
 * A user control exposing a title and a thumbnail string as dependency properties for XAML
 * binding. It re-raises its internal click as a Click event sent from the control itself.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls.Store.Previews;

public sealed partial class VideoPreview : UserControl
{
    public event EventHandler? Click;
    public static readonly DependencyProperty TitleProperty =
        DependencyProperty.Register(nameof(Title), typeof(string), typeof(VideoPreview), null);

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public static readonly DependencyProperty ThumbnailProperty =
        DependencyProperty.Register(nameof(Thumbnail), typeof(string), typeof(VideoPreview), null);

    public string Thumbnail
    {
        get => (string)GetValue(ThumbnailProperty);
        set => SetValue(ThumbnailProperty, value);
    }

    public VideoPreview()
    {
        this.InitializeComponent();
    }

    private void OnClicked(object sender, RoutedEventArgs e)
    {
        // Listeners receive this control and EventArgs.Empty, never the original routed args; with
        // no subscribers nothing is raised.
        this.Click?.Invoke(this, EventArgs.Empty);
    }
}
