/*
 * Code-behind for the library tab page: it resolves its view model from the app's service
 * container, marks it active while the page is shown, and triggers refreshes from navigation, the
 * F5 key and the filter toggle buttons. On arrival the toggles are first set to match the view
 * model's filter state, and then a refresh runs unless the user arrived by back navigation. Clicks
 * on type and status toggles write the chosen filter into the view model and refresh only when a
 * filter value actually changed.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using Dorbeza.Extensions;
using Dorbeza.ViewModels.Tabs;
using System.Linq;
using Dorbeza.Controls.Wrappers;
using Microsoft.UI.Xaml.Controls.Primitives;
using Dorbeza.BraveTo;

using Windows.System;
using CommunityToolkit.WinUI;

namespace Dorbeza.Views.Tabs;

public sealed partial class LibraryView : Page
{
    /// <summary>
    /// Casts DataContext on every access, so this fails if DataContext is ever replaced by anything
    /// that is not a LibraryViewModel.
    /// </summary>
    public LibraryViewModel ViewModel => (LibraryViewModel)this.DataContext;

    public LibraryView()
    {
        InitializeComponent();

        DataContext = App.Current.Services.GetRequiredService<LibraryViewModel>();
    }

    protected override void OnNavigatedTo(NavigationEventArgs e)
    {
        ViewModel.IsActive = true;

        // Runs before the refresh so the buttons show the view model's current filters. For
        // example, a type filter of Plugin leaves only the "plugins" button checked.
        SyncViewToViewModel();

        // Perform a refresh if they are navigating from another tab/view
        if(e.NavigationMode != NavigationMode.Back)
        {
            ViewModel.RefreshCommand.Execute(null);
        }
    }

    protected override void OnNavigatedFrom(NavigationEventArgs e)
    {
        // Paired with OnNavigatedTo, which sets IsActive back to true when the page is shown
        // again.
        ViewModel.IsActive = false;
    }

    // Handle F5 to refresh
    private void Page_KeyUp(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == VirtualKey.F5)
        {
            ViewModel.RefreshCommand.Execute(null);
        }
    }

    private void ToggleButton_Clicked(object sender, RoutedEventArgs e)
    {
        // Whether the button changed something
        // which would require a refresh
        bool shouldRefresh = false;

        // Type filters are mutually exclusive 
        // one is allowed to be in an active/
        // checked state.
        if (sender is ToggleButton tb &&
            tb.GetGroupName() == "TypeFilter")
        {
            // The previous value is kept so a click that leaves the filter unchanged does not
            // cause a refresh.
            var current = ViewModel.FilterByType;

            // Unchecking any type button, or checking "all" or a button with an unknown tag,
            // yields null, which means no type filter. For example, checking "plugins" while
            // "apps" is active changes Application to Plugin, and that change triggers a refresh.
            ViewModel.FilterByType = (tb.Tag as string) switch
            {
                "apps" => tb.IsChecked == true ? ProductType.Application : null,
                "elementpacks" => tb.IsChecked == true ? ProductType.Elementpack : null,
                "musesounds" => tb.IsChecked == true ? ProductType.Library : null,
                "plugins" => tb.IsChecked == true ? ProductType.Plugin : null,

                // This will be null for anything else
                _ => null
            };

            if(current != ViewModel.FilterByType)
            {
                shouldRefresh = true;
            }
        }
        else if (sender is ToggleButton tb2 &&
            tb2.GetGroupName() == "StatusFilter")
        {
            var prevB = ViewModel.FilterByInBeta;
            var prevR = ViewModel.FilterByInReview;

            // Each status flag becomes true only when the clicked button carries its tag and is
            // checked. The other flag is reset to false, so a click never leaves both status
            // filters true.
            if (Equals(tb2.Tag, "beta") &&
                tb2.IsChecked == true)
            {
                ViewModel.FilterByInBeta = true;
            }
            else
            {
                ViewModel.FilterByInBeta = false;
            }

            if (Equals(tb2.Tag, "inreview") &&
                tb2.IsChecked == true)
            {
                ViewModel.FilterByInReview = true;
            }
            else
            {
                ViewModel.FilterByInReview = false;
            }

            // Both flags are compared so that a click changing either one causes a refresh.
            if (prevB != ViewModel.FilterByInBeta ||
                prevR != ViewModel.FilterByInReview)
            {
                shouldRefresh = true;
            }
        }

        // Execute the refresh command if
        // something has changed
        if(shouldRefresh)
        {
            ViewModel.RefreshCommand.Execute(null);
        }
    }

    private void SyncViewToViewModel()
    {
        try
        {
            // Disable multiple selection temporarily
            // so we can set load the buttons cleanly
            GroupedToggleButton.PreventMultipleSelection = false;

            // Sync Type buttons
            var toggles = TypeFilterHolder.FindChildren().OfType<ToggleButton>();
            foreach (var tb in toggles)
            {
                // Leaves at most the one button matching the current filter checked. A null filter
                // checks the "all" button.
                tb.IsChecked = ViewModel.FilterByType switch
                {
                    ProductType.Application => Equals(tb.Tag, "apps"),
                    ProductType.Elementpack => Equals(tb.Tag, "elementpacks"),
                    ProductType.Library => Equals(tb.Tag, "musesounds"),
                    ProductType.Plugin => Equals(tb.Tag, "plugins"),

                    // The vast majority of time we should default to "All" checked
                    null => Equals(tb.Tag, "all"),
                    _ => false
                };
            }

            // Sync status buttons
            var toggles2 = StatusFilterHolder.FindChildren().OfType<ToggleButton>();
            foreach(var tb in toggles2)
            {
                // A status button is checked only when its tag matches a flag that is true; every
                // other status button is cleared.
                if(Equals(tb.Tag, "beta") && ViewModel.FilterByInBeta)
                {
                    tb.IsChecked = true;
                } 
                else if(Equals(tb.Tag, "inreview") && ViewModel.FilterByInReview)
                {
                    tb.IsChecked = true;
                }
                else
                {
                    tb.IsChecked = false;
                }
            }
        }
        finally
        {
            // Re-enable
            // It should be disabled at all other times
            GroupedToggleButton.PreventMultipleSelection = true;
        }
    }
}
