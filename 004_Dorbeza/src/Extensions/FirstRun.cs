/*
 * Defines an attached string property, Id, that any UIElement can carry; SetId and GetId store and
 * read it through the dependency property system, defaulting to null.
 */
using Microsoft.UI.Xaml;

namespace Dorbeza.Extensions;

public class FirstRun : DependencyObject
{
    public static readonly DependencyProperty IdProperty =
        DependencyProperty.RegisterAttached("Id", typeof(string), typeof(FirstRun), new PropertyMetadata(null));

    public static void SetId(UIElement element, string value)
    {
        element.SetValue(IdProperty, value);
    }

    public static string GetId(UIElement element)
    {
        return (string)element.GetValue(IdProperty);
    }
}
