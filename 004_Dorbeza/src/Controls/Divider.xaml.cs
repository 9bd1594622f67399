/*
 * Divider is a templated control that never takes tab focus. Its look comes from the default style
 * keyed to its own type.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Helpers;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;
using WinRT;

namespace Dorbeza.Controls;
public sealed class Divider : Control
{
    public Divider()
    {
        this.DefaultStyleKey = typeof(Divider);
        this.IsTabStop = false;
    }
}
