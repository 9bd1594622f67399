using Microsoft.UI.Xaml.Controls;

namespace Dorbeza.Controls;

/// <summary>
/// The placeholder a tab or list page shows while its sections load.
/// </summary>
public sealed partial class PageShimmer : UserControl
{
    public PageShimmer()
    {
        this.InitializeComponent();
    }
}
