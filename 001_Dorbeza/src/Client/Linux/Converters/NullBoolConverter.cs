using System;
using System.Globalization;
using Avalonia.Data.Converters;

namespace Dorbeza.Client.Linux.Converters;

/// <summary>
/// True for a real value, false for null or an empty string (so IsVisible hides an empty text);
/// Inverse turns it round.
/// </summary>
public class NullBoolConverter : IValueConverter
{
    public bool Inverse { get; set; }

    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        var hasValue = value != null && (value is not string s || !string.IsNullOrEmpty(s));
        return Inverse ? !hasValue : hasValue;
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) =>
        throw new NotImplementedException();
}
