/*
 * Drives page navigation from the four template buttons. OnApplyTemplate wires each button to
 * compute a target index, clamp it to the valid range and assign SelectedPageIndex. Assigning it
 * triggers a callback that refreshes TemplateSettings and button visibility, then raises
 * SelectedIndexChanged. A change to NumberOfPages only refreshes TemplateSettings and visibility,
 * and leaves SelectedPageIndex as it is.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace Dorbeza.Controls.PagerControl;

public enum PagerControlDisplayMode
{
    Auto,
    ComboBox,
    NumberBox,
    ButtonPanel
}

/// <summary>
/// As VisibilityFor applies them: Visible always shows the button, HiddenOnEdge collapses it on the
/// first or last page, and Hidden always collapses it.
/// </summary>
public enum PagerControlButtonVisibility
{
    Visible,
    HiddenOnEdge,
    Hidden
}

/// <summary>
/// Both indexes are 0-based, taken directly from the dependency-property change.
/// </summary>
public sealed class PagerControlSelectedIndexChangedEventArgs
{
    public PagerControlSelectedIndexChangedEventArgs(int previousPageIndex, int newPageIndex)
    {
        PreviousPageIndex = previousPageIndex;
        NewPageIndex = newPageIndex;
    }

    public int PreviousPageIndex { get; }
    public int NewPageIndex { get; }
}

/// <summary>
/// Values the template binds to: the page numbers (1-based) to list.
/// </summary>
public sealed class PagerControlTemplateSettings : DependencyObject
{
    /// <summary>
    /// UpdateTemplateSettings clears and refills this list in place. As a List&lt;object&gt;, it
    /// raises no collection-change events.
    /// </summary>
    public IList<object> Pages { get; } = new List<object>();
}

/// <summary>
/// Page selector under paged result lists: first/previous/next/last buttons and the page list.
/// Moving to another page raises SelectedIndexChanged with the old and new index (0-based).
/// </summary>
[TemplatePart(Name = FirstPageButtonName, Type = typeof(Button))]
[TemplatePart(Name = PreviousPageButtonName, Type = typeof(Button))]
[TemplatePart(Name = NextPageButtonName, Type = typeof(Button))]
[TemplatePart(Name = LastPageButtonName, Type = typeof(Button))]
public sealed class PagerControl : Control
{
    private const string FirstPageButtonName = "FirstPageButton";
    private const string PreviousPageButtonName = "PreviousPageButton";
    private const string NextPageButtonName = "NextPageButton";
    private const string LastPageButtonName = "LastPageButton";

    /// <summary>
    /// A change here rebuilds the page list and edge visibility. SelectedPageIndex is not adjusted,
    /// so it can remain past the new last page.
    /// </summary>
    public static readonly DependencyProperty NumberOfPagesProperty =
        DependencyProperty.Register(nameof(NumberOfPages), typeof(int), typeof(PagerControl), new PropertyMetadata(0, (d, _) => ((PagerControl)d).UpdateTemplateSettings()));

    /// <summary>
    /// The dependency-property system calls the callback only when the value actually changes, so
    /// assigning the current index raises no event.
    /// </summary>
    public static readonly DependencyProperty SelectedPageIndexProperty =
        DependencyProperty.Register(nameof(SelectedPageIndex), typeof(int), typeof(PagerControl), new PropertyMetadata(0, OnSelectedPageIndexChanged));

    public static readonly DependencyProperty DisplayModeProperty =
        DependencyProperty.Register(nameof(DisplayMode), typeof(PagerControlDisplayMode), typeof(PagerControl), new PropertyMetadata(PagerControlDisplayMode.Auto));

    public static readonly DependencyProperty FirstButtonVisibilityProperty =
        DependencyProperty.Register(nameof(FirstButtonVisibility), typeof(PagerControlButtonVisibility), typeof(PagerControl), new PropertyMetadata(PagerControlButtonVisibility.Visible));

    public static readonly DependencyProperty PreviousButtonVisibilityProperty =
        DependencyProperty.Register(nameof(PreviousButtonVisibility), typeof(PagerControlButtonVisibility), typeof(PagerControl), new PropertyMetadata(PagerControlButtonVisibility.Visible));

    public static readonly DependencyProperty NextButtonVisibilityProperty =
        DependencyProperty.Register(nameof(NextButtonVisibility), typeof(PagerControlButtonVisibility), typeof(PagerControl), new PropertyMetadata(PagerControlButtonVisibility.Visible));

    public static readonly DependencyProperty LastButtonVisibilityProperty =
        DependencyProperty.Register(nameof(LastButtonVisibility), typeof(PagerControlButtonVisibility), typeof(PagerControl), new PropertyMetadata(PagerControlButtonVisibility.Visible));

    public PagerControl()
    {
        DefaultStyleKey = typeof(PagerControl);
    }

    public event TypedEventHandler<PagerControl, PagerControlSelectedIndexChangedEventArgs>? SelectedIndexChanged;

    public PagerControlTemplateSettings TemplateSettings { get; } = new();

    public int NumberOfPages { get => (int)GetValue(NumberOfPagesProperty); set => SetValue(NumberOfPagesProperty, value); }
    public int SelectedPageIndex { get => (int)GetValue(SelectedPageIndexProperty); set => SetValue(SelectedPageIndexProperty, value); }
    public PagerControlDisplayMode DisplayMode { get => (PagerControlDisplayMode)GetValue(DisplayModeProperty); set => SetValue(DisplayModeProperty, value); }
    public PagerControlButtonVisibility FirstButtonVisibility { get => (PagerControlButtonVisibility)GetValue(FirstButtonVisibilityProperty); set => SetValue(FirstButtonVisibilityProperty, value); }
    public PagerControlButtonVisibility PreviousButtonVisibility { get => (PagerControlButtonVisibility)GetValue(PreviousButtonVisibilityProperty); set => SetValue(PreviousButtonVisibilityProperty, value); }
    public PagerControlButtonVisibility NextButtonVisibility { get => (PagerControlButtonVisibility)GetValue(NextButtonVisibilityProperty); set => SetValue(NextButtonVisibilityProperty, value); }
    public PagerControlButtonVisibility LastButtonVisibility { get => (PagerControlButtonVisibility)GetValue(LastButtonVisibilityProperty); set => SetValue(LastButtonVisibilityProperty, value); }

    /// <summary>
    /// Each lambda reads the current SelectedPageIndex and NumberOfPages at click time, not at hook
    /// time. The buttons therefore follow later changes without being rehooked.
    /// </summary>
    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        Hook(FirstPageButtonName, () => 0);
        Hook(PreviousPageButtonName, () => SelectedPageIndex - 1);
        Hook(NextPageButtonName, () => SelectedPageIndex + 1);
        Hook(LastPageButtonName, () => NumberOfPages - 1);
        UpdateTemplateSettings();
    }

    /// <summary>
    /// A missing template part is simply skipped. Math.Max keeps the upper bound at 0 or more,
    /// because Math.Clamp throws when min exceeds max. With 5 pages at index 4, Next gives 5 and
    /// clamps to 4, so the index is unchanged and no event fires. With 0 pages, every button yields
    /// 0.
    /// </summary>
    private void Hook(string partName, Func<int> target)
    {
        if (GetTemplateChild(partName) is Button button)
            button.Click += (_, _) => SelectedPageIndex = Math.Clamp(target(), 0, Math.Max(NumberOfPages - 1, 0));
    }

    /// <summary>
    /// Template settings are refreshed before the event fires, so handlers already see the new page
    /// list and button visibility.
    /// </summary>
    private static void OnSelectedPageIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var pager = (PagerControl)d;
        pager.UpdateTemplateSettings();
        pager.SelectedIndexChanged?.Invoke(pager, new PagerControlSelectedIndexChangedEventArgs((int)e.OldValue, (int)e.NewValue));
    }

    /// <summary>
    /// Page numbers run from 1 to NumberOfPages: 3 pages give 1, 2 and 3, and 0 or a negative count
    /// gives none. The end-edge test uses &gt;=, so an index at or beyond the last page counts as
    /// the end. With 0 pages and index 0, all four buttons are at an edge.
    /// </summary>
    private void UpdateTemplateSettings()
    {
        TemplateSettings.Pages.Clear();
        for (var i = 1; i <= NumberOfPages; i++)
            TemplateSettings.Pages.Add(i);
        VisibilityFor(FirstPageButtonName, FirstButtonVisibility, SelectedPageIndex == 0);
        VisibilityFor(PreviousPageButtonName, PreviousButtonVisibility, SelectedPageIndex == 0);
        VisibilityFor(NextPageButtonName, NextButtonVisibility, SelectedPageIndex >= NumberOfPages - 1);
        VisibilityFor(LastPageButtonName, LastButtonVisibility, SelectedPageIndex >= NumberOfPages - 1);
    }

    /// <summary>
    /// Collapsing rather than hiding removes the button from layout, so the remaining buttons close
    /// up.
    /// </summary>
    private void VisibilityFor(string partName, PagerControlButtonVisibility visibility, bool atEdge)
    {
        if (GetTemplateChild(partName) is Button button)
            button.Visibility = visibility == PagerControlButtonVisibility.Hidden || (visibility == PagerControlButtonVisibility.HiddenOnEdge && atEdge)
                ? Visibility.Collapsed
                : Visibility.Visible;
    }
}
