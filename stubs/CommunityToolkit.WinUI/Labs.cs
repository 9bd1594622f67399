// Stands in for CommunityToolkit.Labs.WinUI (Shimmer), which the XAML pages use as a loading placeholder.
using Microsoft.UI.Xaml.Controls;

namespace CommunityToolkit.Labs.WinUI;

public partial class Shimmer : Control
{
    public Shimmer() => DefaultStyleKey = typeof(Shimmer);
}
