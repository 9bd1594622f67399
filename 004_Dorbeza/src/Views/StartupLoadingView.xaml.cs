/*
 * Page shown during startup that only loads its XAML layout.
 */
namespace Dorbeza.Views;

public sealed partial class StartupLoadingView : Microsoft.UI.Xaml.Controls.Page
{
    public StartupLoadingView()
    {
        this.InitializeComponent();
    }
}
