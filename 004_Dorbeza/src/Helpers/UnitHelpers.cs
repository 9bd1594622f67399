/*
 * Formats byte counts, transfer speeds and time spans as short readable strings. The byte and
 * speed helpers use decimal steps of 1000, pick the largest unit whose magnitude is at least 1,
 * and round to the given digits; ToFriendlyByteString joins the value and suffix with a space.
 */
using System.Text;

namespace Dorbeza.Helpers;

/// <summary>
/// Helper methods for formatting various units 
/// </summary>
public static class UnitHelpers
{
    public static (double Value, string Suffix) GetFriendlyByteString(this double bytes, int digits = 2)
    {
        double kb = ( bytes / 1000 );
        double mb = ( bytes / 1000 / 1000 );
        double gb = ( bytes / 1000 / 1000 / 1000 );
        double tb = ( bytes / 1000 / 1000 / 1000 / 1000 );

        // Math.Abs lets negative values pick a unit the same way. Example: 1,536,000 bytes gives
        // mb 1.536, which fails the TB and GB checks and returns (1.54, "MB"); 999 bytes stays
        // (999, "B").
        if (Math.Abs(tb) >= 1)
        {
            return (Math.Round(tb, digits), "TB");
        }

        if (Math.Abs(gb) >= 1)
        {
            return (Math.Round(gb, digits), "GB");
        }

        if (Math.Abs(mb) >= 1)
        {
            return (Math.Round(mb, digits), "MB");
        }

        if (Math.Abs(kb) >= 1)
        {
            return (Math.Round(kb, digits), "KB");
        }

        return (Math.Round(bytes, digits), "B");
    }

    public static string ToFriendlyByteString(this double bytes, int digits = 2)
    {
        (var value, var unit) = GetFriendlyByteString(bytes, digits);
        return $"{value} {unit}";
    }

    public static string GetFriendlyTimeSpan(TimeSpan timespan, int maxUnits = 2)
    {
        var builder = new StringBuilder();
        var units = 0;
        // Only the Days, Hours, Minutes and Seconds components are read, and each non-zero one is
        // appended, up to maxUnits, with a singular or plural word. Example: 1 day, 3 hours and 5
        // minutes with maxUnits 2 gives the day and hour parts only, because units reaches 2
        // before the minutes check.
        if (timespan.Days == 1 && units < maxUnits)
        {
            builder.Append(timespan.Days).Append(' ').Append(L.Localize("day")).Append(", ");
            units++;
        }
        else if (timespan.Days > 1 && units < maxUnits)
        {
            builder.Append(timespan.Days).Append(' ').Append(L.Localize("days")).Append(", ");
            units++;
        }

        if (timespan.Hours == 1 && units < maxUnits)
        {
            builder.Append(timespan.Hours).Append(' ').Append(L.Localize("hour")).Append(", ");
            units++;
        }
        else if (timespan.Hours > 1 && units < maxUnits)
        {
            builder.Append(timespan.Hours).Append(' ').Append(L.Localize("hours")).Append(", ");
            units++;
        }

        if (timespan.Minutes == 1 && units < maxUnits)
        {
            builder.Append(timespan.Minutes).Append(' ').Append(L.Localize("minute")).Append(", ");
            units++;
        }
        else if (timespan.Minutes > 1 && units < maxUnits)
        {
            builder.Append(timespan.Minutes).Append(' ').Append(L.Localize("minutes")).Append(", ");
            units++;
        }

        // Seconds is the last unit, so units is not incremented here.
        if (timespan.Seconds == 1 && units < maxUnits)
        {
            builder.Append(timespan.Seconds).Append(' ').Append(L.Localize("second")).Append(", ");
        }
        else if (timespan.Seconds > 1 && units < maxUnits)
        {
            builder.Append(timespan.Seconds).Append(' ').Append(L.Localize("seconds")).Append(", ");
        }

        // Removes the trailing separator; a zero or negative span yields an empty string.
        return builder.ToString().TrimEnd(',', ' ');
    }

    /// <summary>
    /// Same thresholds and rounding as GetFriendlyByteString, with per-second suffixes.
    /// </summary>
    public static (double, string) GetFriendlyBytesSpeed(double bytesPerSecond, int digits = 2)
    {
        double kb = ( bytesPerSecond / 1000 );
        double mb = ( bytesPerSecond / 1000 / 1000 );
        double gb = ( bytesPerSecond / 1000 / 1000 / 1000 );
        double tb = ( bytesPerSecond / 1000 / 1000 / 1000 / 1000 );

        if (Math.Abs(tb) >= 1)
        {
            return (Math.Round(tb, digits), "TB/s");
        }

        if (Math.Abs(gb) >= 1)
        {
            return (Math.Round(gb, digits), "GB/s");
        }

        if (Math.Abs(mb) >= 1)
        {
            return (Math.Round(mb, digits), "MB/s");
        }

        if (Math.Abs(kb) >= 1)
        {
            return (Math.Round(kb, digits), "KB/s");
        }

        return (Math.Round(bytesPerSecond, digits), "B/s");
    }
}
