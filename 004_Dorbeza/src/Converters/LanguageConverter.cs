/*
 * Two-way binding between a locale string and its LanguageInfo in L.LanguageCodes: Convert takes
 * the first entry whose Locale matches ignoring case, and ConvertBack returns that entry's Locale.
 */
using Microsoft.UI.Xaml.Data;
using Dorbeza.Common.Models;
using System;
using System.Linq;

namespace Dorbeza.Converters;

public class LanguageConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value is string locale)
        {
            // An unknown locale yields null, as does any non-string value.
            return L.LanguageCodes.FirstOrDefault(x => string.Equals(x.Locale, locale, StringComparison.OrdinalIgnoreCase));
        }

        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        if (value is LanguageInfo lang)
        {
            return lang.Locale;
        }

        return null;
    }
}
