/*
 * Code-behind for a resource dictionary of data templates that drive horizontal carousels. The
 * chevron click handlers find the ScrollViewer and ItemsRepeater under the button's visual parent
 * and shift the horizontal offset by one item width. UpdateScrollViewers shows or hides the
 * chevrons from the scroll position. Both helpers find controls by walking the parent's
 * descendants, so the template must keep the buttons, ScrollViewer and ItemsRepeater under one
 * common parent.
 */
using CommunityToolkit.WinUI;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Dorbeza.Controls.Cards;

namespace Dorbeza.Controls;

public sealed partial class DataTemplates : ResourceDictionary
{
    public DataTemplates()
    {
        this.InitializeComponent();
    }

    private void ScrollViewer_Loaded(object sender, RoutedEventArgs e)
    {
    }

    private void ScrollViewer_ViewChanged(object sender, ScrollViewerViewChangedEventArgs e)
    {
    }

    /// <summary>
    /// Sets chevron visibility from the ScrollViewer's position: the left chevron hides at offset
    /// 0, the right one hides when the offset equals ScrollableWidth, and both hide when the
    /// repeater's source is empty.
    /// </summary>
    private static void UpdateScrollViewers(ScrollViewer scrollViewer)
    {
        var parent = VisualTreeHelper.GetParent(scrollViewer);
        // Buttons are matched by their Tag string, not by type or name, so a button without the
        // expected tag yields null here.
        var leftButton = parent.FindDescendants().OfType<Button>().FirstOrDefault(x => x.Tag?.ToString() == "ChevronLeftButton");
        var rightButton = parent.FindDescendants().OfType<Button>().FirstOrDefault(x => x.Tag?.ToString() == "ChevronRightButton");

        var repeater = parent.FindDescendant<ItemsRepeater>();
        // ItemsSource must implement IList for this cast to give a count.
        var totalItems = ((System.Collections.IList)repeater.ItemsSource).Count;

        // Do not show the arrows if there are no items
        if (totalItems == 0)
        {
            leftButton.Visibility = Visibility.Collapsed;
            rightButton.Visibility = Visibility.Collapsed;
            return;
        }

        if (scrollViewer.HorizontalOffset == 0)
        {
            leftButton.Visibility = Visibility.Collapsed;
        }
        else
        {
            leftButton.Visibility = Visibility.Visible;
        }

        // This is an exact equality check: with a ScrollableWidth of 400, the right chevron hides
        // only at offset 400, not at 399.5.
        if (scrollViewer.HorizontalOffset == scrollViewer.ScrollableWidth)
        {
            rightButton.Visibility = Visibility.Collapsed;
        }
        else
        {
            rightButton.Visibility = Visibility.Visible;
        }
    }

    private void ChevronLeft_Clicked(object sender, RoutedEventArgs e)
    {
        MoveItem(sender as FrameworkElement, false);
    }

    private void ChevronRight_Clicked(object sender, RoutedEventArgs e)
    {
        MoveItem(sender as FrameworkElement, true);
    }

    /// <summary>
    /// increaseForward true scrolls right and false scrolls left. The sender is a chevron button
    /// whose parent also holds the scroller and repeater.
    /// </summary>
    private static void MoveItem(FrameworkElement sender, bool increaseForward)
    {
        var parent = VisualTreeHelper.GetParent(sender);
        var scroller = parent.FindDescendant<ScrollViewer>();

        var repeater = parent.FindDescendant<ItemsRepeater>();
        var totalItems = ((System.Collections.IList)repeater.ItemsSource).Count;

        // Do not bother moving if there are no items
        if (totalItems == 0)
        {
            return;
        }

        // The width of the first item is the step for every move, so all items are treated as
        // equally wide.
        var itemSize = repeater.GetOrCreateElement(0).ActualSize;

        // Some simple math to calculate how many elements fit within a scroller
        var viewportNumber = scroller.ActualWidth / itemSize.X;

        // If we can fit all elements on the viewport, then do not do anything
        if (viewportNumber > totalItems)
        {
            return;
        }

        var actualOffset = scroller.HorizontalOffset;

        // Move the offset by one item width
        if (increaseForward)
        {
            actualOffset = actualOffset + itemSize.X;
        }
        else
        {
            actualOffset = actualOffset - itemSize.X;
        }

        // No clamping is done here; the new offset goes straight to the ScrollViewer.
        scroller.ScrollToHorizontalOffset(actualOffset);
    }
}
