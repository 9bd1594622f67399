/*
 * Renders a timestamp as local-time text: only the time for today, month, day and time otherwise,
 * and "-" when the value is null or can't be read as a date.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace Dorbeza.Converters;

public class LocalDateConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        DateTime? timestamp = GetLocalDateTime(value);
        if (!timestamp.HasValue)
        {
            return "-";
        }

        // Both sides are local dates, so whether an item counts as today depends on the machine's
        // offset; the longer "MMMM dd" form carries no year.
        if (timestamp.Value.Date == DateTime.Now.Date)
        {
            return timestamp.Value.ToString("h:mm tt");
        }

        return timestamp.Value.ToString("MMMM dd, h:mm tt");
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// A DateTime goes through ToLocalTime, which treats an Unspecified kind as UTC; any other
    /// non-null value is parsed from its ToString text and converted the same way.
    /// </summary>
    private static DateTime? GetLocalDateTime(object value)
    {
        if (value is null)
        {
            return null;
        }

        if (value is DateTime utcTimestamp)
        {
            return utcTimestamp.ToLocalTime();
        }

        if (DateTime.TryParse(value?.ToString(), out var parsedTimestamp))
        {
            return parsedTimestamp.ToLocalTime();
        }

        return null;
    }
}
