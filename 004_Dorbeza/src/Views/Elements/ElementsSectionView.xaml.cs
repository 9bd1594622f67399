/*
 * A WinUI user control that shows an elements section and turns user actions into page navigation.
 * The bound model arrives through the Section dependency property. The constructor gets a
 * navigation service and a player service from the app's service provider before the XAML loads.
 * Each category click stops playback and then slides in a category list or the favourites view
 * from the right. Typed search text opens a results view with that text as its parameter.
 */
using Microsoft.Extensions.DependencyInjection;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;

using Dorbeza.Client.Common.Models.Elements;
using Dorbeza.Client.Common.Models.Sections;
using Dorbeza.Client.Common.Services;
using Dorbeza.Services;


namespace Dorbeza.Views.Elements;

public sealed partial class ElementsSectionView : UserControl
{
    public ElementsSectionModel Section
    {
        get => (ElementsSectionModel) this.GetValue(SectionProperty);
        set => this.SetValue(SectionProperty, value);
    }

    /// <summary>
    /// The default is null, so Section stays null until it is bound or set.
    /// </summary>
    public static readonly DependencyProperty SectionProperty = DependencyProperty.Register(
        nameof(Section),
        typeof(ElementsSectionModel),
        typeof(ElementsSectionView),
        new PropertyMetadata(null));

    private readonly INavigationService _navigationService;
    private readonly ElementsPlayerService _elementsPlayerService;

    public ElementsSectionView()
    {
        // GetRequiredService throws if the service is not registered, so a missing registration
        // makes the constructor fail.
        _navigationService = App.Current.Services.GetRequiredService<INavigationService>();
        _elementsPlayerService = App.Current.Services.GetRequiredService<ElementsPlayerService>();

        this.InitializeComponent();
    }

    private void Instruments_Category_Clicked(object sender, RoutedEventArgs e)
    {
        // Each category handler stops playback before it navigates.
        _elementsPlayerService.Stop();
        _navigationService.NavigateTo<ElementCategoriesListView>(
            ElementCategoryArea.Instruments, new SlideNavigationTransitionInfo { Effect = SlideNavigationTransitionEffect.FromRight });
    }

    private void Collections_Category_Clicked(object sender, RoutedEventArgs e)
    {
        _elementsPlayerService.Stop();
        _navigationService.NavigateTo<ElementCategoriesListView>(
            ElementCategoryArea.Collections, new SlideNavigationTransitionInfo { Effect = SlideNavigationTransitionEffect.FromRight });
    }

    private void Genres_Category_Clicked(object sender, RoutedEventArgs e)
    {
        _elementsPlayerService.Stop();
        _navigationService.NavigateTo<ElementCategoriesListView>(
            ElementCategoryArea.Genres, new SlideNavigationTransitionInfo { Effect = SlideNavigationTransitionEffect.FromRight });
    }

    private void Favourites_Category_Clicked(object sender, RoutedEventArgs e)
    {
        _elementsPlayerService.Stop();
        // Unlike the other category handlers, which pass an ElementCategoryArea, this one passes
        // no navigation parameter.
        _navigationService.NavigateTo<ElementFavoritesView>(
            null, new SlideNavigationTransitionInfo { Effect = SlideNavigationTransitionEffect.FromRight });
    }

    private void AutoSuggestBox_TextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
    {
        // Only user typing navigates; programmatic changes and chosen suggestions are ignored.
        if (args.Reason == AutoSuggestionBoxTextChangeReason.UserInput)
        {
            // Empty text does not navigate. Each non-empty change navigates again, so typing "ab"
            // navigates twice, first with "a" and then with "ab". This handler does not stop
            // playback.
            if (!string.IsNullOrEmpty(sender.Text))
            {
                _navigationService.NavigateTo<ElementResultsView>(
                    sender.Text, new SlideNavigationTransitionInfo { Effect = SlideNavigationTransitionEffect.FromRight });
            }
        }
    }

}
