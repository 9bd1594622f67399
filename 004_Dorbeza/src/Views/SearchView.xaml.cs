/*
 * Search page code-behind: it gets its view model from the app's service container and keeps it
 * active only while the page is shown. It turns the navigation parameter into the search term and
 * reloads results only when that term changes. F5 and page changes in the list also run view model
 * commands.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Controls.Elements;
using Dorbeza.ViewModels;
using Windows.System;

namespace Dorbeza.Views;

public sealed partial class SearchView : Page
{
	public SearchViewModel ViewModel => (SearchViewModel)DataContext;

	public SearchView()
	{
		InitializeComponent();

		DataContext = App.Current.Services.GetRequiredService<SearchViewModel>();
	}

	protected override void OnNavigatedTo(NavigationEventArgs e)
	{
		ViewModel.IsActive = true;

		// Coming back with the same term keeps the existing results. A non-string parameter
		// becomes null, which matches a null term.
		if (string.Equals(ViewModel.SearchTerm, e.Parameter as string))
			return;

		ViewModel.SearchTerm = e.Parameter as string;

		// Runs a refresh if results were loaded before, and the first load otherwise.
		if (ViewModel.IsLoaded)
			ViewModel.RefreshCommand.Execute(null);
		else
			ViewModel.LoadedCommand.Execute(null);
	}

	protected override void OnNavigatedFrom(NavigationEventArgs e)
	{
		ViewModel.IsActive = false;
	}

	private void Page_KeyUp(object sender, KeyRoutedEventArgs e)
	{
		if (e.Key == VirtualKey.F5)
			ViewModel.RefreshCommand.Execute(null);
	}

	private void ElementList_SelectedPageIndexChanged(ElementList sender, Controls.PagerControl.PagerControlSelectedIndexChangedEventArgs args)
	{
		ViewModel.ElementData.PageChangedCommand.Execute(args.NewPageIndex);
	}
}
