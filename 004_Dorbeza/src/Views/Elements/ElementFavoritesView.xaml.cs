/*
 * A page that gets its view model from the app's service container, loads it with no category when
 * navigated to, focuses the search box on load, and passes F5, Escape, keyword selection and
 * search text changes to the view model.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Client.Common.Models.Elements;
using Dorbeza.ViewModels.Elements;
using System;
using Windows.System;

namespace Dorbeza.Views.Elements;

public sealed partial class ElementFavoritesView : Page
{
    /// <summary>
    /// The cast runs on every access, so it works only after the constructor has assigned the view
    /// model.
    /// </summary>
    public ElementFavoritesViewModel ViewModel => (ElementFavoritesViewModel)DataContext;

    public ElementFavoritesView()
    {
        InitializeComponent();

        DataContext = App.Current.Services.GetRequiredService<ElementFavoritesViewModel>();
    }

    protected override async void OnNavigatedTo(NavigationEventArgs e)
    {
        // The load command always gets a null category here.
        ElementCategory? category = null;

        await ViewModel.LoadedCommand.ExecuteAsync(category);
    }

    void Page_Loaded(object sender, RoutedEventArgs e)
    {
        SearchBox.Focus(FocusState.Keyboard);
    }

    async void Page_KeyUp(object sender, KeyRoutedEventArgs e)
    {
        // The two key checks are separate: F5 refreshes the view model's source, and Escape runs
        // the back command.
        if (e.Key == VirtualKey.F5)
            await ViewModel.Source.RefreshAsync();

        if (e.Key == VirtualKey.Escape)
            ViewModel.GoBackCommand.Execute(null);
    }

    async void KeywordSelector_KeywordSelectionChanged(object sender, EventArgs e)
    {
        await ViewModel.KeywordSelectorSelectionChangedAsync(KeywordSelector.SelectedElementKeywords);
    }

    async void SearchBox_TextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
    {
        await ViewModel.SearchBoxTextChangedAsync();
    }
}
