/*
 * Formats a musical key root for a filter label, replacing every lowercase 's' in the enum name
 * with a sharp sign, and shows a localized "Any" in parentheses for anything else, null included.
 */
using Microsoft.UI.Xaml.Data;
using Dorbeza.BraveTo;
using System;

namespace Dorbeza.Converters;

public class ElementKeyFilterTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is MusicalKeyRoot root)
            return root.ToString().Replace('s', '♯');

        return $"({L.Localized("Any")})";
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
