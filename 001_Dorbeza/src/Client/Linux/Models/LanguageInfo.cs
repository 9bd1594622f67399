/*
 * Represents one app language built from a culture code, compared by its normalized locale name.
 */
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Client.Linux.Models;

public class LanguageInfo : ObservableObject
{
    /// <summary>
    /// new CultureInfo throws CultureNotFoundException for an unknown code, and Name gives the
    /// normalized form, e.g. "en-us" becomes "en-US".
    /// </summary>
    public LanguageInfo(string code)
    {
        var cultureInfo = new CultureInfo(code);
        Locale = cultureInfo.Name;
        DisplayName = cultureInfo.DisplayName;
    }

    public string Locale { get; set; }
    public string DisplayName { get; set; }

    /// <summary>
    /// Two instances with the same Locale are equal; GetHashCode uses Locale too, so they match in
    /// hashed collections.
    /// </summary>
    public override bool Equals(object obj)
    {
        if (obj is LanguageInfo language)
            return language.Locale.Equals(Locale);

        return base.Equals(obj);
    }

    public override int GetHashCode() => Locale.GetHashCode();
}
