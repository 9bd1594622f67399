/*
 * Wraps a culture name as a locale code plus a display name, with equality and hashing based on
 * the locale alone.
 */
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Models;

public class LanguageInfo : ObservableObject
{
    /// <summary>
    /// Locale takes CultureInfo.Name, the normalized form, so "en-us" is stored as "en-US". An
    /// unknown name makes new CultureInfo throw CultureNotFoundException.
    /// </summary>
    public LanguageInfo(string code)
    {
        CultureInfo culture = new(code);
        Locale = culture.Name;
        DisplayName = culture.DisplayName;
    }

    public string Locale { get; set; }
    public string DisplayName { get; set; }

    public override bool Equals(object obj)
    {
        if (obj is LanguageInfo language)
        {
            return language.Locale.Equals(Locale);
        }

        return base.Equals(obj);
    }

    public override int GetHashCode()
    {
        return Locale.GetHashCode();
    }
}
