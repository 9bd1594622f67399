/*
 * Templated control that shows a single string Label; its appearance comes entirely from the
 * default style keyed to the Badge type.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls;

public class Badge : Control
{
    public static readonly DependencyProperty LabelProperty =
        DependencyProperty.Register(nameof(Label), typeof(string), typeof(Badge),
            new PropertyMetadata(null, null));

    public string Label
    {
        get => (string)this.GetValue(LabelProperty);
        set => this.SetValue(LabelProperty, value);
    }

    public Badge()
    {
        // Without this key the control would find no default template and render nothing.
        this.DefaultStyleKey = typeof(Badge);
    }
}
