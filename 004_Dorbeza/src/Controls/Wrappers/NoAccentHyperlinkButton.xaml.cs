/*
 * A HyperlinkButton subclass that loads its XAML markup and then sets ProtectedCursor to the arrow
 * shape, so pointing at it shows an arrow rather than the control's default cursor.
 */
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

namespace Dorbeza.Controls.Wrappers
{
	public sealed partial class NoAccentHyperlinkButton : HyperlinkButton
	{
		public NoAccentHyperlinkButton()
		{
			InitializeComponent();
			this.ProtectedCursor = InputSystemCursor.Create(InputSystemCursorShape.Arrow);
		}
	}
}
