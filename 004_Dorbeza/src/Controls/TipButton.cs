/*
 * A templated control whose root button opens a wallet flyout in tip mode for the item in Id, with
 * a tip text block shown or hidden by DisplayExtended. The text block's visibility is set in two
 * places: when the template is applied, and when DisplayExtended changes after that.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

using Dorbeza.Models;
using Dorbeza;
using Dorbeza.Converters;
using Dorbeza.Controls.Toolbar;

namespace Dorbeza.Controls
{
	[TemplatePart(Name = RootButtonName, Type = typeof(Button))]
	[TemplatePart(Name = TipTextBlock, Type = typeof(TextBlock))]
	public class TipButton : Control
	{
		public CosmosID Id
		{
			get { return (CosmosID)GetValue(IdProperty); }
			set { SetValue(IdProperty, value); }
		}

		public bool DisplayExtended
		{
			get { return (bool)GetValue(DisplayExtendedProperty); }
			set { SetValue(DisplayExtendedProperty, value); }
		}

		private const string RootButtonName = "PART_RootButton";

		private const string TipTextBlock = "PART_TipTextBlock";

		private Button _rootButton;
		private TextBlock _tipTextBlock;

		public static readonly DependencyProperty IdProperty =
			DependencyProperty.Register("Id", typeof(CosmosID), typeof(TipButton), new PropertyMetadata(null));

		public static readonly DependencyProperty DisplayExtendedProperty =
			DependencyProperty.Register("DisplayExtended", typeof(bool), typeof(TipButton), new PropertyMetadata(false, DisplayExtendedPropertyChanged));
		/// <summary>
		/// Runs on every change of DisplayExtended. Before the template is applied, _tipTextBlock
		/// is null and nothing happens here; OnApplyTemplate then applies the current value.
		/// </summary>
		private static void DisplayExtendedPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
		{
			if (sender is TipButton cmp && cmp._tipTextBlock is not null)
			{
				cmp._tipTextBlock.Visibility = VisibilityConverters.VisibleIfTrue(cmp.DisplayExtended);
			}
		}

		public TipButton()
		{
			DefaultStyleKey = typeof(TipButton);
		}

		protected override void OnApplyTemplate()
		{
			_rootButton = GetTemplateChild(RootButtonName) as Button;
			_tipTextBlock = GetTemplateChild(TipTextBlock) as TextBlock;

			if(_tipTextBlock is not null)
			{
				_tipTextBlock.Visibility = VisibilityConverters.VisibleIfTrue(DisplayExtended);
			}

			if (_rootButton is not null)
			{
				// Removing the handler before adding it keeps one subscription if the template is
				// applied again with the same button, so one click runs the handler only once.
				_rootButton.Click -= RootButton_Click;
				_rootButton.Click += RootButton_Click;
			}

			base.OnApplyTemplate();
		}

		private void RootButton_Click(object sender, RoutedEventArgs e)
		{
			// The flyout is anchored at the clicked button and placed automatically. It gets a
			// one-element collection holding this control's Id, whose default is null.
			WalletFlyout.ShowAt((DependencyObject)sender, Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.Auto, WalletFlyoutMode.Tip, [Id]);
		}
	}
}
