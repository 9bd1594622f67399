/*
 * A user control exposing a title and an image string as dependency properties, so XAML can set or
 * bind them. It turns its own click handling into a plain Click event whose sender is the control
 * itself.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls.Store.Previews;

public sealed partial class ImagePreview : UserControl
{
    public event EventHandler? Click;
    public static readonly DependencyProperty TitleProperty =
        DependencyProperty.Register(nameof(Title), typeof(string), typeof(ImagePreview), null);

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public static readonly DependencyProperty ImageProperty =
        DependencyProperty.Register(nameof(Image), typeof(string), typeof(ImagePreview), null);

    public string Image
    {
        get => (string)GetValue(ImageProperty);
        set => SetValue(ImageProperty, value);
    }

    public ImagePreview()
    {
        this.InitializeComponent();
    }

    private void OnClicked(object sender, RoutedEventArgs e)
    {
        // With no subscribers the null-conditional call does nothing, and the routed event's
        // sender and args are not passed on.
        this.Click?.Invoke(this, EventArgs.Empty);
    }
}
