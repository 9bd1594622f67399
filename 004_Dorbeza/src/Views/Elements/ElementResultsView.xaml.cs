/*
 * Code-behind for the element results page: it takes its view model from the app's service
 * container and loads it when the page is navigated to. The navigation parameter picks how loading
 * starts, either with filter text or with a category. Keyboard shortcuts and input events from the
 * keyword selector and search box are passed on to view model methods.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.WinUI;
using Dorbeza.Client.Common;
using Dorbeza.Client.Common.Models.Elements;
using Dorbeza.ViewModels.Elements;
using Microsoft.Extensions.DependencyInjection;
using Dorbeza.Sources.Elements;
using System;
using Windows.System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;

namespace Dorbeza.Views.Elements;

public sealed partial class ElementResultsView
{
    /// <summary>
    /// Returns null until the constructor assigns DataContext; the handlers below dereference it
    /// with "!".
    /// </summary>
    public ElementResultsViewModel? ViewModel => (ElementResultsViewModel?)DataContext;

    public ElementResultsView()
    {
        InitializeComponent();
        DataContext = App.Current.Services.GetRequiredService<ElementResultsViewModel>();
    }

    protected override async void OnNavigatedTo(NavigationEventArgs e)
    {
        // A string parameter becomes the filter text and loads with no category; any other
        // parameter loads as a category, or null when it isn't an ElementCategory.
        if (e.Parameter is string objectId)
        {
            ViewModel!.FilterText = objectId;
            await ViewModel.LoadedCommand.ExecuteAsync(null);
        }
        else
        {
            await ViewModel!.LoadedCommand.ExecuteAsync(e.Parameter as ElementCategory);
        }
    }

    private void Page_Loaded(object sender, RoutedEventArgs e)
    {
        SearchBox.Focus(FocusState.Programmatic);
    }

    private async void Page_KeyUp(object sender, KeyRoutedEventArgs e)
    {
        // F5 refreshes the view model's source; Escape runs its go-back command.
        if (e.Key == VirtualKey.F5)
        {
            await ViewModel!.Source!.RefreshAsync();
        }

        if (e.Key == VirtualKey.Escape)
        {
            ViewModel!.GoBackCommand.Execute(null);
        }
    }

    private async void KeywordSelector_KeywordSelectionChanged(object? sender, EventArgs e)
    {
        // Passes the selector's current keyword selection to the view model.
        await ViewModel!.KeywordSelectorSelectionChangedAsync(KeywordSelector.SelectedElementKeywords);
    }

    private async void SearchBox_TextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
    {
        await ViewModel!.SearchBoxTextChangedAsync();
    }
}
