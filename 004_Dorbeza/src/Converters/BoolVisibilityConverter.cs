/*
 * Turns a bound bool into a Visibility, true showing the element unless Inverse flips the mapping;
 * the derived class presets Inverse so markup can use it without setting a property.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Dorbeza.Converters;

public class BoolVisibilityConverter : IValueConverter
{
    public bool Inverse { get; set; }

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is bool v)
        {
            return Inverse ? (v ? Visibility.Collapsed : Visibility.Visible) : (v ? Visibility.Visible : Visibility.Collapsed);
        }

        // Non-bool input, null included, counts as false: Collapsed normally, Visible when
        // inverted.
        return Inverse ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}

/// <summary>
/// BoolVisibilityConverter with Inverse set: false maps to Visible.
/// </summary>
public class InverseBoolVisibilityConverter : BoolVisibilityConverter
{
    public InverseBoolVisibilityConverter() => Inverse = true;
}
