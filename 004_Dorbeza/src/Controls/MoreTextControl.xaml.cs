/*
 * Shows a string in a TextBlock cut to a set number of lines with an ellipsis, and a button
 * toggles between that cut view and the full text. The constructor, MaxLines changes and button
 * clicks all route through UpdateState, which sets the line limit, glyph, tooltip and automation
 * name from the private expanded flag. It then reruns the visibility check that the TextBlock's
 * trimmed-changed event also calls.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Dorbeza.Client.Common;

namespace Dorbeza.Controls;

public sealed partial class MoreTextControl : UserControl
{
    public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
        nameof(Text), typeof(string), typeof(MoreTextControl), new PropertyMetadata(null));

    /// <summary>
    /// Defaults to seven lines; a change re-applies state, so a collapsed view picks up the new
    /// limit at once.
    /// </summary>
    public static readonly DependencyProperty MaxLinesProperty = DependencyProperty.Register(
        nameof(MaxLines), typeof(int), typeof(MoreTextControl), new PropertyMetadata(7, OnMaxLinesPropertyChanged));

    private bool _isExpanded;

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public int MaxLines
    {
        get => (int)GetValue(MaxLinesProperty);
        set => SetValue(MaxLinesProperty, value);
    }

    public MoreTextControl()
    {
        InitializeComponent();

        _isExpanded = false;
        this.UpdateState();
    }

    private static void OnMaxLinesPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        (sender as MoreTextControl)?.UpdateState();
    }

    private void ToggleExpansion(object sender, RoutedEventArgs e)
    {
        _isExpanded = !_isExpanded;

        this.UpdateState();
    }

    private void UpdateState()
    {
        if (_isExpanded)
        {
            // Zero lifts the TextBlock's line limit, so the whole text shows.
            TextBlockControl.MaxLines = 0;
            TextBlockControl.TextTrimming = TextTrimming.None;
            ToggleExpansionText.Text = "\uE70E";
            ToolTipService.SetToolTip(this.ToggleExpansionButton, L.Localized("expandableText.less"));
            AutomationProperties.SetName(this.ToggleExpansionButton, L.Localized("expandableText.less"));
        }
        else
        {
            TextBlockControl.MaxLines = this.MaxLines;
            TextBlockControl.TextTrimming = TextTrimming.CharacterEllipsis;
            ToggleExpansionText.Text = "\uE70D";
            ToolTipService.SetToolTip(this.ToggleExpansionButton, L.Localized("expandableText.more"));
            AutomationProperties.SetName(this.ToggleExpansionButton, L.Localized("expandableText.more"));
        }

        // Called directly with null arguments because the handler reads only this control's
        // fields, so button visibility tracks each state change.
        this.TextBlockControl_IsTextTrimmedChanged(null, null);
    }

    private void TextBlockControl_IsTextTrimmedChanged(TextBlock sender, IsTextTrimmedChangedEventArgs args)
    {
        if (TextBlockControl.IsTextTrimmed)
        {
            this.ToggleExpansionButton.Visibility = Visibility.Visible;
        }
        else
        {
            // Expanded text is not trimmed, so without this branch the button would hide and the
            // text could not be collapsed again.
            if (_isExpanded)
            {
                this.ToggleExpansionButton.Visibility = Visibility.Visible;
            }
            else
            {
                this.ToggleExpansionButton.Visibility = Visibility.Collapsed;
            }
        }
    }
}
