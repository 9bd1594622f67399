/*
 * Shows element categories on a WinUI page whose view model comes from the app's service container
 * and becomes the DataContext in the constructor. Navigation loads data for the area passed as the
 * parameter, and clicks, search text changes and the F5 and Escape keys are forwarded to view
 * model commands.
 */
using Dorbeza.Client.Common.Models.Elements;

using Dorbeza.ViewModels.Elements;

using Microsoft.Extensions.DependencyInjection;

using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;

using Windows.System;

namespace Dorbeza.Views.Elements
{
	public sealed partial class ElementCategoriesListView : Page
	{
		/// <summary>
		/// Valid only while DataContext still holds the instance set in the constructor; any other
		/// type makes this cast throw.
		/// </summary>
		public ElementCategoriesListViewModel ViewModel =>
			(ElementCategoriesListViewModel)DataContext;

		public ElementCategoriesListView()
		{
			InitializeComponent();

			DataContext = App.Current.Services.GetRequiredService<ElementCategoriesListViewModel>();
		}

		protected override async void OnNavigatedTo(NavigationEventArgs e)
		{
			// The direct cast throws if the navigation parameter is not an ElementCategoryArea.
			await ViewModel.LoadedCommand.ExecuteAsync((ElementCategoryArea)e.Parameter);
		}

		private void Page_Loaded(object sender, RoutedEventArgs e)
		{
			AutoSuggestBox.Focus(FocusState.Programmatic);
		}

		private void ElementCategoryButton_Click(object sender, RoutedEventArgs e)
		{
			// Each button's DataContext is its bound item, so the clicked category reaches the
			// command; anything else arrives as null.
			ViewModel.CategoryClickedCommand.Execute((sender as FrameworkElement)?.DataContext as ElementCategory);
		}

		private void AutoSuggestBox_TextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
		{
			ViewModel.UpdateFilteredDetails();
		}

		private void Page_KeyUp(object sender, KeyRoutedEventArgs e)
		{
			if (e.Key == VirtualKey.F5)
			{
				ViewModel.RefreshCommand.Execute(null);
			}

			if(e.Key == VirtualKey.Escape)
			{
				ViewModel.GoBackCommand.Execute(null);
			}
		}
	}
}
