/*
 * Registers the dependency property that stores the control's LibraryDemo, with no default value
 * or change callback.
 */
using Microsoft.UI.Xaml;

namespace Dorbeza.Controls.Library;
public sealed partial class LibraryDemoControl : Microsoft.UI.Xaml.Controls.UserControl
{
    public static readonly DependencyProperty DemoProperty =
        DependencyProperty.Register(nameof(Demo), typeof(Client.Common.Models.LibraryDemo), typeof(LibraryDemoControl), null);
}
