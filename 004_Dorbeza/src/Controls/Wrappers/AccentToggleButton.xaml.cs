/*
 * A ToggleButton subclass whose constructor only loads its XAML markup through
 * InitializeComponent, so its appearance comes from the paired .xaml file.
 */
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

namespace Dorbeza.Controls.Wrappers {
	public sealed partial class AccentToggleButton : ToggleButton
	{
		public AccentToggleButton()
		{
			this.InitializeComponent();
		}
	}
}
