using System;
using System.Text;
using Dorbeza.Common;

namespace Dorbeza.Client.Common.Helpers;

/// <summary>
/// Units are decimal, so 1000 bytes make a KB, not 1024.
/// </summary>
public static class UnitHelpers
{
    /// <summary>
    /// Given a number of bytes, return a friendly string representation of that value.
    /// </summary>
    /// <param name="bytes">A number of bytes to attempt to convert.</param>
    /// <param name="digits">A number of digits to consider when rounding to the nearest unit in value.</param>
    /// <returns>A number and a corresponding unit suffix as a string.</returns>
    public static (double value, string measure) GetFriendlyByteString(double bytes, int digits = 2)
    {
        // Abs lets negative values pick a unit too. For example, 1,500,000 gives (1.5, "MB") and
        // 999 gives (999, "B").
        var byte_kilobytes = bytes / 1000.0f;
        var byte_megabytes = bytes / 1000.0f / 1000.0f;
        var byte_gigabytes = bytes / 1000.0f / 1000.0f / 1000.0f;
        var byte_terabytes = bytes / 1000.0f / 1000.0f / 1000.0f / 1000.0f;

        if (Math.Abs(byte_terabytes) >= 1)
        {
            return (Math.Round(byte_terabytes, digits), "TB");
        }

        if (Math.Abs(byte_gigabytes) >= 1)
        {
            return (Math.Round(byte_gigabytes, digits), "GB");
        }

        if (Math.Abs(byte_megabytes) >= 1)
        {
            return (Math.Round(byte_megabytes, digits), "MB");
        }

        if (Math.Abs(byte_kilobytes) >= 1)
        {
            return (Math.Round(byte_kilobytes, digits), "KB");
        }
        
        return (Math.Round(bytes, digits), "B");
    }

    /// <summary>
    /// Same decimal scaling as GetFriendlyByteString, with per-second suffixes.
    /// </summary>
    public static (double, string) GetFriendlyBytesSpeed(double bytesPerSecond, int digits = 2)
    {
        var byte_kilobytes = bytesPerSecond / 1000.0f;
        var byte_megabytes = bytesPerSecond / 1000.0f / 1000.0f;
        var byte_gigabytes = bytesPerSecond / 1000.0f / 1000.0f / 1000.0f;
        var byte_terabytes = bytesPerSecond / 1000.0f / 1000.0f / 1000.0f / 1000.0f;

        if (Math.Abs(byte_terabytes) >= 1)
        {
            return (Math.Round(byte_terabytes, digits), "TB/s");
        }

        if (Math.Abs(byte_gigabytes) >= 1)
        {
            return (Math.Round(byte_gigabytes, digits), "GB/s");
        }

        if (Math.Abs(byte_megabytes) >= 1)
        {
            return (Math.Round(byte_megabytes, digits), "MB/s");
        }

        if (Math.Abs(byte_kilobytes) >= 1)
        {
            return (Math.Round(byte_kilobytes, digits), "KB/s");
        }
        
        return (Math.Round(bytesPerSecond, digits), "B/s");
    }
    
    /// <summary>
    /// Given a time span, extracts a friendly representation of that TimeSpan. TimeSpans can be in the
    /// form of days, hours, minutes, and seconds. This gets as many of those values as it can based on
    /// max units. 1 max unit -> By days, 2 max units -> by days and hours, and so on.
    /// </summary>
    /// <param name="timespan">An arbitrary timespan, or difference between two dates.</param>
    /// <param name="maxUnits">The maximum number of units to display. Deafults to 2 units.</param>
    public static string GetFriendlyTimeSpan(TimeSpan timespan, int maxUnits = 2)
    {
        // Only non-zero units count toward maxUnits. For example, 1 day and 3 hours 20 minutes
        // with maxUnits 2 gives "1 day, 3 hours". A zero span gives an empty string.
        var sb = new StringBuilder();
        int unitCount = 0;
        
        if (timespan.Days == 1 && unitCount < maxUnits)
        {
            sb.Append(timespan.Days).Append(' ').Append(L.Localize("day")).Append(", ");
            unitCount += 1;
        }
        else if (timespan.Days > 1 && unitCount < maxUnits)
        {
            sb.Append(timespan.Days).Append(' ').Append(L.Localize("days")).Append(", ");
            unitCount += 1;
        }
        
        if (timespan.Hours == 1 && unitCount < maxUnits)
        {
            sb.Append(timespan.Hours).Append(' ').Append(L.Localize("hour")).Append(", ");
            unitCount += 1;
        }
        else if (timespan.Hours > 1 && unitCount < maxUnits)
        {
            sb.Append(timespan.Hours).Append(' ').Append(L.Localize("hours")).Append(", ");
            unitCount += 1;
        }
        
        if (timespan.Minutes == 1 && unitCount < maxUnits)
        {
            sb.Append(timespan.Minutes).Append(' ').Append(L.Localize("minute")).Append(", ");            
            unitCount += 1;
        }
        else if (timespan.Minutes > 1 && unitCount < maxUnits)
        {
            sb.Append(timespan.Minutes).Append(' ').Append(L.Localize("minutes")).Append(", ");
            unitCount += 1;
        }
        
        // Seconds is the last unit, so the counter is not advanced here.
        if (timespan.Seconds == 1 && unitCount < maxUnits)
        {
            sb.Append(timespan.Seconds).Append(' ').Append(L.Localize("second")).Append(", ");
        }
        else if (timespan.Seconds > 1 && unitCount < maxUnits)
        {
            sb.Append(timespan.Seconds).Append(' ').Append(L.Localize("seconds")).Append(", ");
        }

        // Removes the trailing separator left by the last appended unit.
        return sb.ToString().TrimEnd(',', ' ');
    }
}
