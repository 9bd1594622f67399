/*
 * Lays out a small, non-virtualized set of child controls in a horizontal row, split into groups
 * of equal-width controls, with each group wrapped in padding and separated from the next by a
 * gap. MeasureOverride works out how many controls fit in one group, the control width and the
 * spacing for the current HorizontalSectionSpacing mode, and measures every child. It stores those
 * results in private fields and in the observable NumberOfGroups, GroupSize and GroupSpacing
 * properties. ArrangeOverride only reads the stored values, so it relies on a measure pass having
 * run first. Changing any of the four dependency properties invalidates both passes.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using Thickness = Microsoft.UI.Xaml.Thickness;

namespace Dorbeza.Controls;

[ObservableObject]
public partial class HorizontalSectionLayout : NonVirtualizingLayout
{
    /// <summary>
    /// Applied when Padding is not set, in left, top, right, bottom order.
    /// </summary>
    public static readonly Thickness DefaultPadding = new(24, 18, 24, 48);

    public const double DefaultPreferredControlSpacing = 14;
    /// <summary>
    /// The NaN default means no fixed width is set, so measure takes the width from the first
    /// child's natural size.
    /// </summary>
    public static readonly DependencyProperty PreferredControlWidthProperty =
        DependencyProperty.Register(nameof(PreferredControlWidth), 
            typeof(double), typeof(HorizontalSectionLayout),
            new PropertyMetadata(double.NaN, PropertyChangedCallback));
    public static readonly DependencyProperty PreferredControlSpacingProperty =
        DependencyProperty.Register(nameof(PreferredControlSpacing), 
            typeof(double), typeof(HorizontalSectionLayout),
        new PropertyMetadata(DefaultPreferredControlSpacing, PropertyChangedCallback));
    public static readonly DependencyProperty HorizontalSectionSpacingProperty =
        DependencyProperty.Register(nameof(HorizontalSectionSpacing), 
            typeof(HorizontalSectionSpacing), typeof(HorizontalSectionLayout),
            new PropertyMetadata(HorizontalSectionSpacing.StretchContent, PropertyChangedCallback));
    public static readonly DependencyProperty PaddingProperty =
        DependencyProperty.Register(nameof(Padding), typeof(Thickness), 
            typeof(HorizontalSectionLayout),
            new PropertyMetadata(defaultValue: DefaultPadding,
                propertyChangedCallback: PropertyChangedCallback));

    /// <summary>
    /// These are written only during measure, and SetProperty raises change notifications for
    /// bindings.
    /// </summary>
    private int _numberOfGroups;
    private double _groupSize;
    private double _groupSpacing;

    public int NumberOfGroups
    {
        get => _numberOfGroups;
        private set => SetProperty(ref _numberOfGroups, value);
    }

    public double GroupSize
    {
        get => _groupSize;
        private set => SetProperty(ref _groupSize, value);
    }

    public double GroupSpacing
    {
        get => _groupSpacing;
        private set => SetProperty(ref _groupSpacing, value);
    }
    
    public double PreferredControlWidth
    {
        get => (double)GetValue(PreferredControlWidthProperty);
        set => SetValue(PreferredControlWidthProperty, value);
    }

    public double PreferredControlSpacing
    {
        get => (double)GetValue(PreferredControlSpacingProperty);
        set => SetValue(PreferredControlSpacingProperty, value);
    }
    
    public HorizontalSectionSpacing HorizontalSectionSpacing
    {
        get => (HorizontalSectionSpacing)GetValue(HorizontalSectionSpacingProperty);
        set => SetValue(HorizontalSectionSpacingProperty, value);
    }
    
    public Thickness Padding
    {
        get => (Thickness)GetValue(PaddingProperty);
        set => SetValue(PaddingProperty, value);
    }

    // ============================================================
    // Implementation

    private static void PropertyChangedCallback(DependencyObject sender, DependencyPropertyChangedEventArgs e)
    {
        // Every dependency property shares this callback, because each one affects both size and
        // placement.
        var layout = (HorizontalSectionLayout)sender;
        layout.InvalidateMeasure();
        layout.InvalidateArrange();
    }
    
    /// <summary>
    /// These are shared state from measure to arrange, and they are valid only after a measure
    /// pass.
    /// </summary>
    private Size _controlSize;
    private int _numberOfControlsInGroup;
    private double _controlSpacing;

    protected override Size MeasureOverride(NonVirtualizingLayoutContext context, Size availableSize)
    {
        var count = context.Children.Count;

        var width = availableSize.Width;
        var widthMinusPadding = width - (Padding.Left + Padding.Right);

        // With zero width or no children, the group counts are reset so that arrange places
        // nothing.
        if (width == 0)
        {
            // Do not measure, wait for the next pass
            _numberOfControlsInGroup = 0;
            NumberOfGroups = 0;
            _controlSize = new Size();
            return new Size(width, 0);
        }
        else if (count == 0)
        {
            _numberOfControlsInGroup = 0;
            NumberOfGroups = 0;
            _controlSize = new Size();
            return new Size(width, 0);
        }
        else if (count >= 100)
        {
            // This throws at 100 or more children, not only above 100.
            throw new Exception("Horizontal Section Layout does not support large collections of items " +
                                "(over 100)! This layout is not virtualized!");
        }

        // If a width is not set, size it off the first child
        var desiredWidth = PreferredControlWidth;
        
        if (double.IsNaN(PreferredControlWidth))
        {
            var first = context.Children[0];
            // The child is measured with unbounded space so that its desired width is its natural
            // width.
            first.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            desiredWidth = first.DesiredSize.Width;
        }
        
        // Adding one spacing to the width allows for n controls having only n - 1 gaps. For
        // example, (400 + 14) / (120 + 14) = 3.09 gives 3 controls.
        _numberOfControlsInGroup = (int) Math.Floor(
            (widthMinusPadding + PreferredControlSpacing) / (desiredWidth + PreferredControlSpacing));
        
        // When even one control does not fit, the group still holds one control.
        if (_numberOfControlsInGroup == 0)
        {
            _numberOfControlsInGroup = 1;
        }
        
        // The group is capped at the child count, so a short list yields one group.
        if (_numberOfControlsInGroup > count)
        {
            _numberOfControlsInGroup = count;
        }

        if (_numberOfControlsInGroup < count)
        {
            // The last group may be partial; for example, 7 children with 3 per group gives 3
            // groups.
            NumberOfGroups = (int) Math.Ceiling((double) count / _numberOfControlsInGroup);
        }
        else
        {
            NumberOfGroups = 1;
        }
        
        double controlWidth;

        switch (HorizontalSectionSpacing)
        {
            case HorizontalSectionSpacing.StretchContent:
            case HorizontalSectionSpacing.StretchContentToScreenWidth:

                // The spacing stays fixed and the controls stretch to fill the group. For example,
                // (400 + 14 - 3 * 14) / 3 = 124.
                _controlSpacing = PreferredControlSpacing;
                
                // Compute the available space
                controlWidth = (widthMinusPadding + _controlSpacing -
                                (_numberOfControlsInGroup * _controlSpacing)) / _numberOfControlsInGroup;
                
                // If we only have one group and this group is not full, use the desired width 
                // unless we exceed the available width
                if (NumberOfGroups == 1 &&
                    HorizontalSectionSpacing == HorizontalSectionSpacing.StretchContent &&
                    (desiredWidth + _controlSpacing) * (_numberOfControlsInGroup + 1) <= width)
                {
                    // Only StretchContent keeps the natural width, and only when one more control
                    // would still fit in the full width. StretchContentToScreenWidth always
                    // stretches.
                    controlWidth = desiredWidth;
                }
                
                GroupSpacing = _controlSpacing * 2;
                break;
            
            case HorizontalSectionSpacing.DistributeContent:

                controlWidth = desiredWidth;
        
                // Compute control spacing
                // atw = w + c * (n - 1)
                var cw = _numberOfControlsInGroup * controlWidth;
                // The leftover width is shared among the gaps. For example, 400 - 3 * 120 = 40
                // over 2 gaps gives a spacing of 20.
                var w2 = widthMinusPadding - cw;
                _controlSpacing = _numberOfControlsInGroup > 1
                    ? w2 / (_numberOfControlsInGroup - 1)
                    : PreferredControlSpacing;

                GroupSpacing = _controlSpacing * 2;
                
                break;
            
            case HorizontalSectionSpacing.AlignContent:

                controlWidth = desiredWidth;

                _controlSpacing = PreferredControlSpacing;
                
                // The gap between groups here is a whole control width plus two spacings, the size
                // of one empty slot with its gaps.
                GroupSpacing = controlWidth + _controlSpacing * 2;

                break;
            
            case HorizontalSectionSpacing.SingleItem:
                
                // Override single item, even if numberOfItems is configured wrong
                _numberOfControlsInGroup = 1;
                // Each child becomes its own group, filling the padded width, with a fixed 28 gap
                // between groups.
                NumberOfGroups = count;
            
                controlWidth = widthMinusPadding;
                _controlSpacing = 0;
                GroupSpacing = 28.0;
                break;
            default:
                throw new Exception("Unknown HorizontalSectionSpacing");
        }
        
        // If we only have one control, make sure it doesn't exceed the available width
        if (count == 1 && controlWidth > widthMinusPadding)
        {
            // A single child is clamped to the padded width, even when it keeps its natural width.
            controlWidth = widthMinusPadding;
        }
        
        // Page control sizes
        try
        {
            // Every child is measured at the same width with unbounded height. _controlSize keeps
            // the height of the last child measured, and every child is arranged at that height.
            // An exception ends the loop and leaves _controlSize as last set.
            foreach (var element in context.Children)
            {
                element.Measure(new Size(controlWidth, double.PositiveInfinity));
                _controlSize = new Size(controlWidth, element.DesiredSize.Height);
            }
        }
        catch (Exception) 
        {
            // Ignore    
        }

        // The group width is its padding plus n controls and n - 1 gaps. For example, 24 + 3 *
        // (124 + 14) - 14 + 24 = 448.
        GroupSize = Padding.Left +
                    (_numberOfControlsInGroup * (_controlSize.Width + _controlSpacing) - _controlSpacing) +
                    Padding.Right;
        
        // The trailing gap after the last group is dropped. For example, 3 groups give 3 * (448 +
        // 28) - 28 = 1400.
        var extentWidth = ((GroupSize + GroupSpacing) * NumberOfGroups) - GroupSpacing;

        if (extentWidth < 0) extentWidth = 0;
        
        // The height is one row of controls plus the top and bottom padding.
        return new Size(extentWidth, Padding.Top + _controlSize.Height + Padding.Bottom);
    }

    protected override Size ArrangeOverride(NonVirtualizingLayoutContext context, Size finalSize)
    {
        // x runs continuously across all groups, left to right.
        var x = Padding.Left;
        
        for (var gI = 0; gI < NumberOfGroups; gI++)
        {
            // Each group covers the child indices from startIndex to endIndex, inclusive.
            var startIndex = gI * _numberOfControlsInGroup;
            var endIndex = startIndex + _numberOfControlsInGroup - 1;
            try
            {
                if (endIndex >= context.Children.Count)
                {
                    endIndex = context.Children.Count;
                }
                
                for (var i = startIndex; i <= endIndex; i++)
                {
                    // This stops a partial last group at the final child.
                    if (i >= context.Children.Count)
                    {
                        break;
                    }

                    var child = context.Children[i];
                    // Each child's arranged height includes the bottom padding, while its width is
                    // the measured control width.
                    child.Arrange(new Rect(x,
                        Padding.Top,
                        _controlSize.Width,
                        _controlSize.Height + Padding.Bottom));
                    x += _controlSize.Width + _controlSpacing;
                }
            }
            catch (Exception) 
            {
                // Ignore    
            }

            // This removes the gap added after the group's last control, then moves past the right
            // padding and the gap between groups.
            x -= _controlSpacing;
            x += Padding.Right;
            x += GroupSpacing;
        }

        // The returned width still includes the GroupSpacing added after the final group.
        return new Size(x, finalSize.Height);
    }
}
