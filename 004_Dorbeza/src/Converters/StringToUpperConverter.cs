using Microsoft.UI.Xaml.Data;
using System;

namespace Dorbeza.Converters;

/// <summary>
/// Uses the current culture's upper-casing; non-string values pass through unchanged.
/// </summary>
public class StringToUpperConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is string v)
            return v.ToUpper();

        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
