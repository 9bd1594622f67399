/*
 * A WinUI control that edits a bound ElementFilter and reports edits through FilterChangedCommand.
 * Most event handlers change the filter (category selection, favorites, key mode, price and
 * install state) and then call RaiseChange. RaiseChange compares the filter's state string with
 * the last one recorded and executes the command only when they differ. Assigning a new Filter
 * records its state first, so later edits are compared against that starting point. Filter and
 * FilterChangedCommand must both be set before any handler reaches RaiseChange, or it throws
 * ArgumentNullException.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Dorbeza.Models.Elements;
using System.Windows.Input;

namespace Dorbeza.Controls.Elements;

public sealed partial class FilterBar : UserControl
{
    /// <summary>
    /// When a new filter is assigned, its changed callback records the filter's state. Without
    /// this, the first RaiseChange would always execute the command even if nothing had been
    /// edited.
    /// </summary>
    public static readonly DependencyProperty FilterProperty = DependencyProperty.Register(nameof(Filter), typeof(ElementFilter), typeof(FilterBar), new PropertyMetadata(default(ElementFilter), OnFilterPropertyChanged));
    public ElementFilter Filter { get { return (ElementFilter)GetValue(FilterProperty); } set { SetValue(FilterProperty, value); } }

    public static readonly DependencyProperty FilterChangedCommandProperty = DependencyProperty.Register(nameof(FilterChangedCommand), typeof(ICommand), typeof(FilterBar), new PropertyMetadata(default(ICommand)));
    public ICommand FilterChangedCommand { get { return (ICommand)GetValue(FilterChangedCommandProperty); } set { SetValue(FilterChangedCommandProperty, value); } }

    public static readonly DependencyProperty DisplayTextFilterProperty = DependencyProperty.Register(nameof(DisplayTextFilter), typeof(bool), typeof(FilterBar), new PropertyMetadata(true));
    public bool DisplayTextFilter { get { return (bool)GetValue(DisplayTextFilterProperty); } set { SetValue(DisplayTextFilterProperty, value); } }

    public static readonly DependencyProperty QuickPayAllowedProperty = DependencyProperty.Register(nameof(QuickPayAllowed), typeof(bool), typeof(FilterBar), new PropertyMetadata(true));
    public bool QuickPayAllowed { get { return (bool)GetValue(QuickPayAllowedProperty); } set { SetValue(QuickPayAllowedProperty, value); } }

    public static readonly DependencyProperty QuickPayEnabledProperty = DependencyProperty.Register(nameof(QuickPayEnabled), typeof(bool), typeof(FilterBar), new PropertyMetadata(false));
    public bool QuickPayEnabled { get { return (bool)GetValue(QuickPayEnabledProperty); } set { SetValue(QuickPayEnabledProperty, value); } }

    /// <summary>
    /// While one key handler runs, this makes any other key handler entered during it, such as a
    /// toggle updated because KeySelectedMode changed, return without acting.
    /// </summary>
    private bool _blockUiInteraction;
    /// <summary>
    /// The last state string seen by RaiseChange or the Filter callback. It stays null until a
    /// filter is assigned or a change is raised.
    /// </summary>
    private string _oldFilterState;

    private static void OnFilterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is FilterBar FilterBarControl)
        {
            // Assigning null leaves the previous snapshot in place.
            if (e.NewValue is ElementFilter ElementFilter)
                FilterBarControl._oldFilterState = ElementFilter.GetFilterState();
        }
    }

    public FilterBar()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Closing the flyout publishes edits that were stored without raising a change, such as the
    /// BPM values below.
    /// </summary>
    private void Flyout_Closed(object sender, object e)
    {
        RaiseChange();
    }

    /// <summary>
    /// The checkbox's DataContext is the category it represents. Senders without one are ignored,
    /// but Filter must still be non-null because that check comes first.
    /// </summary>
    private void Generic_Checked(object sender, RoutedEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

        if (sender is not FrameworkElement checkBox) return;
        if (checkBox.DataContext is not ElementFilterCategory filterCategory)
            return;
        filterCategory.IsSelected = true;
        // The collections are re-sorted after each toggle, so the selection can change the order
        // shown.
        Filter.SortCollections();

        RaiseChange();
    }

    private void Generic_Unchecked(object sender, RoutedEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

        if (sender is not FrameworkElement checkBox) return;
        if (checkBox.DataContext is not ElementFilterCategory filterCategory)
            return;
        filterCategory.IsSelected = false;
        Filter.SortCollections();

        RaiseChange();
    }

    //AutoSuggestBox Events
    private void AutoSuggestBox_QuerySubmitted(AutoSuggestBox sender, AutoSuggestBoxQuerySubmittedEventArgs args)
    {
        RaiseChange();
    }

    private void AutoSuggestBox_TextChanged(AutoSuggestBox sender, AutoSuggestBoxTextChangedEventArgs args)
    {

        // Only a user clearing the box raises a change, which drops the text filter at once.
        // Ordinary typing waits for QuerySubmitted, and programmatic text changes are ignored.
        if (args.Reason is AutoSuggestionBoxTextChangeReason.UserInput && string.IsNullOrEmpty(sender.Text))
        {
            RaiseChange();
        }
    }

    //Favorites Events
    private void Favorites_Checked(object sender, RoutedEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));


        Filter.FetchFavorites = true;
        RaiseChange();
    }

    private void Favorites_Unchecked(object sender, RoutedEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

        Filter.FetchFavorites = false;
        RaiseChange();
    }

    //BPM Events
    private void BpmFilterType_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Skips events where nothing was deselected, such as a first selection made while loading,
        // so only real switches between filter types raise a change.
        if (e.RemovedItems.Count == 0)
        {
            return;
        }

        RaiseChange();
    }

    private void BPM_ValueChanged(NumberBox sender, NumberBoxValueChangedEventArgs args)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

        // A NumberBox reports NaN when it is emptied. In that case the filter keeps its previous
        // value. Casting truncates, so 120.7 becomes 120. These BPM handlers don't call
        // RaiseChange; the value reaches the command the next time RaiseChange runs.
        if (args.OldValue == args.NewValue)
            return;

        if (!double.IsNaN(args.NewValue))
        {
            int newbpm = (int)args.NewValue;
            Filter.Bpm = newbpm;
        }
    }

    private void BPM_RangeSelector_ValueChanged(object sender, CommunityToolkit.WinUI.Controls.RangeChangedEventArgs e)
    {
        // The event names the thumb that moved. The minimum thumb writes BpmFrom, the maximum
        // writes BpmTo, and any other property is ignored.
        switch (e.ChangedRangeProperty)
        {
            case CommunityToolkit.WinUI.Controls.RangeSelectorProperty.MinimumValue:
                Filter.BpmFrom = (int)e.NewValue;
                break;
            case CommunityToolkit.WinUI.Controls.RangeSelectorProperty.MaximumValue:
                Filter.BpmTo = (int)e.NewValue;
                break;
        }
    }

    private void BPM_To_ValueChanged(NumberBox sender, NumberBoxValueChangedEventArgs args)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

        if (args.OldValue == args.NewValue)
            return;

        if (!double.IsNaN(args.NewValue))
        {
            int newbpm = (int)args.NewValue;
            Filter.BpmTo = newbpm;
        }
    }

    private void BPM_From_ValueChanged(NumberBox sender, NumberBoxValueChangedEventArgs args)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

        if (args.OldValue == args.NewValue)
            return;

        if (!double.IsNaN(args.NewValue))
        {
            int newbpm = (int)args.NewValue;
            Filter.BpmFrom = newbpm;
        }
    }

    //Key Filter Events
    private void Key_Major_Changed(object sender, RoutedEventArgs e)
    {
        //This is to protect against reverse-referenced calls
        try
        {
            // The flag is cleared in finally, so an exception here doesn't leave the key handlers
            // blocked.
            if (_blockUiInteraction) return;
            _blockUiInteraction = true;

            ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

            // The conditional is assigned to a discard only so that each branch performs an
            // assignment. A checked Major toggle sets Major; unchecking it, or a missing sender,
            // sets the mode to null and removes the key-mode restriction.
            var _ = ((ToggleButton)sender)?.IsChecked == true
                ? Filter.KeySelectedMode = BraveTo.MusicalKeyMode.Major
                : Filter.KeySelectedMode = null;

            RaiseChange();
        }
        finally
        {
            _blockUiInteraction = false;
        }
    }

    private void Key_Minor_Changed(object sender, RoutedEventArgs e)
    {
        //This is to protect against reverse-referenced calls
        try
        {
            if (_blockUiInteraction) return;
            _blockUiInteraction = true;

            ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

            var _ = ((ToggleButton)sender)?.IsChecked == true
                ? Filter.KeySelectedMode = BraveTo.MusicalKeyMode.Minor
                : Filter.KeySelectedMode = null;

            RaiseChange();
        }
        finally
        {
            _blockUiInteraction = false;
        }
    }

    /// <summary>
    /// This handler doesn't write to Filter; it only reports the change, and it is skipped while
    /// another key handler is running.
    /// </summary>
    private void Key_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        //This is to protect against reverse-referenced calls
        try
        {
            if (_blockUiInteraction) return;
            _blockUiInteraction = true;

            RaiseChange();
        }
        finally
        {
            _blockUiInteraction = false;
        }
    }

    //Price Filter Events
    private void PriceFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

        ComboBox ComboBox = (ComboBox)sender;
        int SelectedIndex = ComboBox.SelectedIndex;
        // The selected index is stored as-is, so the order of the ComboBox items defines what each
        // value means. With nothing selected it is -1.
        Filter.FilterByFree = SelectedIndex;

        RaiseChange();
    }

    //Install Filter
    private void InstallFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

        ComboBox ComboBox = (ComboBox)sender;
        int SelectedIndex = ComboBox.SelectedIndex;
        // As with the price filter, the item order in this ComboBox maps directly to
        // FilterByInstallState values.
        Filter.FilterByInstallState = SelectedIndex;

        RaiseChange();
    }

    private void ClearInstruments_Click(object sender, RoutedEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

        // This deselects every instrument rather than removing them, so they stay available to
        // reselect after the re-sort.
        foreach (var instrument in Filter.Instruments)
        {
            instrument.IsSelected = false;
        }

        Filter.SortCollections();
        RaiseChange();
    }

    private void ClearGenres_Click(object sender, RoutedEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

        foreach (var genre in Filter.Genres)
        {
            genre.IsSelected = false;
        }

        Filter.SortCollections();
        RaiseChange();
    }

    private void ClearBpm_Click(object sender, RoutedEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

        // BPM, key and type clearing are done by the filter itself; this control only asks for a
        // change to be raised afterwards.
        Filter.ClearBpmFilter();
        RaiseChange();
    }

    private void ClearKey_Click(object sender, RoutedEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

        Filter.ClearKeyFilter();
        RaiseChange();
    }

    private void ClearType_Click(object sender, RoutedEventArgs e)
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));

        Filter.ClearTypeFilter();
        RaiseChange();
    }

    //Mechanics
    private void RaiseChange()
    {
        ArgumentNullException.ThrowIfNull(Filter, nameof(Filter));
        ArgumentNullException.ThrowIfNull(FilterChangedCommand, nameof(FilterChangedCommand));

        // The filter raises its own change before its state is read, so the comparison sees the
        // filter after that call.
        Filter.RaiseChange();
        string newFilterState = Filter.GetFilterState();

        // The command is skipped only when both states are non-empty and equal. For example,
        // checking and then unchecking the same genre returns to the recorded state, so the second
        // toggle executes nothing. An empty state on either side always executes the command.
        if (!string.IsNullOrEmpty(_oldFilterState) && !string.IsNullOrEmpty(newFilterState) && _oldFilterState == newFilterState)
            return;

        // The state is read again rather than reusing newFilterState; the next comparison uses
        // this value.
        _oldFilterState = Filter.GetFilterState();
        FilterChangedCommand.Execute(null);
    }

    private void ToggleTagsExpansion(object sender, RoutedEventArgs e)
    {
        // A height of exactly 32 is the collapsed state. NaN gives the repeater automatic height
        // so every tag shows. The button's name, tooltip and glyph are swapped to describe the
        // next action.
        if (TagsItemsRepeater.Height == 32)
        {
            TagsItemsRepeater.Height = double.NaN;
            AutomationProperties.SetName(ToggleTagsExpansionButton, L.Localized("Contract list of tags"));
            ToolTipService.SetToolTip(ToggleTagsExpansionButton, L.Localized("Contract list of tags"));
            ToggleTagsExpansionButton.Content = "\uE70E";
        }
        else
        {
            TagsItemsRepeater.Height = 32;
            AutomationProperties.SetName(ToggleTagsExpansionButton, L.Localized("Expand list of tags"));
            ToolTipService.SetToolTip(ToggleTagsExpansionButton, L.Localized("Expand list of tags"));
            ToggleTagsExpansionButton.Content = "\uE70D";
        }
    }
}
