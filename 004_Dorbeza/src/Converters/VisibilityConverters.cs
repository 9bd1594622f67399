/*
 * Maps counts, bools and null checks to Visible or Collapsed for use from other converters such as
 * the product-card helpers.
 */
using Microsoft.UI.Xaml;

namespace Dorbeza.Converters;

public static class VisibilityConverters
{
    /// <summary>
    /// Negative counts collapse as if empty, e.g. -1 gives Collapsed here and in VisibleIfZero.
    /// </summary>
    public static Visibility VisibleIfAny(int count)
    {
        return count > 0 ? Visibility.Visible : Visibility.Collapsed;
    }

    public static Visibility VisibleIfZero(int count)
    {
        return count == 0 ? Visibility.Visible : Visibility.Collapsed;
    }

    public static Visibility VisibleIfZeroAndFalse(int count, bool value)
    {
        return count == 0 && value == false ? Visibility.Visible : Visibility.Collapsed;
    }

    /// <summary>
    /// An empty string counts as null, matching NullVisibilityConverter; VisibleIfNotNull is the
    /// exact complement.
    /// </summary>
    public static Visibility VisibleIfNull(object value)
    {
        return (value == null) || (value is string v && string.IsNullOrEmpty(v)) ? Visibility.Visible : Visibility.Collapsed;
    }

    public static Visibility VisibleIfNotNull(object value)
    {
        return !((value == null) || (value is string v && string.IsNullOrEmpty(v))) ? Visibility.Visible : Visibility.Collapsed;
    }

    public static Visibility VisibleIfTrue(bool value)
    {
        return value ? Visibility.Visible : Visibility.Collapsed;
    }

    public static Visibility VisibleIfFalse(bool value)
    {
        return !value ? Visibility.Visible : Visibility.Collapsed;
    }

    public static Visibility VisibleIfBothVisible(Visibility a, Visibility b)
    {
        return a == Visibility.Visible && b == Visibility.Visible ? Visibility.Visible : Visibility.Collapsed;
    }
}
