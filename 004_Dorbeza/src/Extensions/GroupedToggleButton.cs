/*
 * Makes ToggleButtons behave like a radio group through attached properties: setting GroupName
 * hooks Checked and Unchecked, and checking a button unchecks every other button with the same
 * name under the group parent. When PreventMultipleSelection is on, unchecking the last checked
 * button re-checks it unless AllowNoneChecked is set on that button. The group is found by
 * searching the descendants of GroupParent, or of the button's own Parent when GroupParent is
 * unset.
 */
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorbeza.Extensions;

public static class GroupedToggleButton
{
    /// <summary>
    /// Only a GroupName change attaches handlers, so GroupParent and AllowNoneChecked matter only
    /// on buttons that also have a GroupName.
    /// </summary>
    public static readonly DependencyProperty GroupNameProperty = DependencyProperty.RegisterAttached(
        "GroupName", typeof(string), typeof(GroupedToggleButton), new PropertyMetadata(null, OnGroupNameChanged));

    /// <summary>
    /// Setting this to a common ancestor groups buttons that sit in different containers below it.
    /// </summary>
    public static readonly DependencyProperty GroupParentProperty = DependencyProperty.RegisterAttached(
        "GroupParent", typeof(DependencyObject), typeof(GroupedToggleButton), null);

    public static readonly DependencyProperty AllowNoneCheckedProperty = DependencyProperty.RegisterAttached(
        "AllowNoneChecked", typeof(bool), typeof(GroupedToggleButton), new PropertyMetadata(false));

    /// <summary>
    /// One static value shared by every group; when false, the Unchecked handler returns at once so
    /// a group may end with nothing checked, while Checked still unchecks the others.
    /// </summary>
    public static bool PreventMultipleSelection { get; set; } = true;

    public static void SetGroupName(DependencyObject obj, string value)
    {
        obj.SetValue(GroupNameProperty, value);
    }

    public static string GetGroupName(this DependencyObject obj)
    {
        return (string)obj.GetValue(GroupNameProperty);
    }

    public static void SetGroupParent(DependencyObject obj, DependencyObject value)
    {
        obj.SetValue(GroupParentProperty, value);
    }

    public static DependencyObject? GetGroupParent(DependencyObject obj)
    {
        return obj.GetValue(GroupParentProperty) as DependencyObject;
    }

    public static void SetAllowNoneChecked(DependencyObject obj, bool value)
    {
        obj.SetValue(AllowNoneCheckedProperty, value);
    }

    public static bool GetAllowNoneChecked(DependencyObject obj)
    {
        return (obj.GetValue(AllowNoneCheckedProperty) as bool?) ?? false;
    }

    private static void OnGroupNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is ToggleButton toggleButton)
        {
            // Removing before adding keeps one subscription per button however often GroupName
            // changes; if the name is cleared the handlers stay attached but do nothing because of
            // the empty-name check.
            toggleButton.Checked -= ToggleButton_Checked;
            toggleButton.Checked += ToggleButton_Checked;
            toggleButton.Unchecked -= ToggleButton_Unchecked;
            toggleButton.Unchecked += ToggleButton_Unchecked;
        }
    }

    private static void ToggleButton_Checked(object sender, RoutedEventArgs e)
    {
        if (sender is ToggleButton toggleButton)
        {
            var groupName = GetGroupName(toggleButton);
            if (!string.IsNullOrEmpty(groupName))
            {
                var groupToggleButtons = GetToggleButtonsInGroup(toggleButton, groupName);
                foreach (var item in groupToggleButtons)
                {
                    // Each uncheck raises Unchecked on that button; the sender is already checked
                    // by then, so the re-check guard finds it and leaves the others off.
                    if (item != toggleButton)
                    {
                        item.IsChecked = false;
                    }
                }
            }
        }
    }

    private static void ToggleButton_Unchecked(object sender, RoutedEventArgs e)
    {
        if (!PreventMultipleSelection)
        {
            return;
        }

        if (sender is ToggleButton toggleButton)
        {
            var groupName = GetGroupName(toggleButton);
            if (!string.IsNullOrEmpty(groupName))
            {
                var groupToggleButtons = GetToggleButtonsInGroup(toggleButton, groupName);
                // Example: with A checked, clicking A unchecks it, the loop finds no checked
                // button, and A is set back to true unless AllowNoneChecked is set on A itself.
                bool anyChecked = false;
                foreach (var item in groupToggleButtons)
                {
                    if (item.IsChecked == true)
                    {
                        anyChecked = true;
                        break;
                    }
                }

                if (!anyChecked)
                {
                    var allowNoneChecked = GetAllowNoneChecked(toggleButton);
                    if (!allowNoneChecked)
                    {
                        toggleButton.IsChecked = true;
                    }
                }
            }
        }
    }

    private static IEnumerable<ToggleButton> GetToggleButtonsInGroup(ToggleButton toggleButton, string groupName)
    {
        var parent = GetGroupParent(toggleButton) ?? toggleButton.Parent;
        // With no parent the group is empty, so Checked does nothing and Unchecked always
        // re-checks unless AllowNoneChecked is set.
        if (parent == null)
        {
            return Array.Empty<ToggleButton>();
        }

        // The query is lazy and re-walks the tree on each enumeration; names are compared with ==,
        // so case matters.
        return parent
            .FindDescendants()
            .OfType<ToggleButton>()
            .Where(x => GetGroupName(x) == groupName);
    }
}
