using System;
using System.Globalization;
using Avalonia.Data.Converters;

namespace Dorbeza.Client.Linux.Converters;

/// <summary>
/// Uses the current culture's upper-casing; non-string values pass through unchanged.
/// </summary>
public class StringToUpperConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        value is string v ? v.ToUpper() : value;

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        throw new NotImplementedException();
}
