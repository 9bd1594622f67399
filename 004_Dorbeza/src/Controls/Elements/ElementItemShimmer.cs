/*
 * Declares a WinUI control with no logic of its own; its look comes from its default style.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls.Elements;

public sealed class ElementItemShimmer:Microsoft.UI.Xaml.Controls.Control
{
    public ElementItemShimmer()
    {
        // Points the framework at the style keyed by this type, which supplies the template.
        DefaultStyleKey = typeof(ElementItemShimmer);
    }
}
