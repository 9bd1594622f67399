/*
 * Shows an element when the bound value is null or an empty string and collapses it otherwise;
 * Inverse flips this so only real values are visible, and the derived class presets Inverse for
 * markup.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Dorbeza.Converters;

public class NullVisibilityConverter : IValueConverter
{
    public bool Inverse { get; set; }

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (Inverse)
        {
            // Any non-string object, even zero or an empty collection, counts as a real value
            // here.
            return (value != null) && (value is not string s || !string.IsNullOrEmpty(s)) ? Visibility.Visible : Visibility.Collapsed;
        }

        return (value == null) || (value is string v && string.IsNullOrEmpty(v)) ? Visibility.Visible : Visibility.Collapsed;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}

/// <summary>
/// NullVisibilityConverter with Inverse set: visible only for real values.
/// </summary>
public class InverseNullVisibilityConverter : NullVisibilityConverter
{
    public InverseNullVisibilityConverter() => Inverse = true;
}
