using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Dorbeza.Common.Models;

public class LanguageInfo : ObservableObject
{
    public LanguageInfo(string code)
    {
        // An unknown code throws CultureNotFoundException here. Locale takes the culture's
        // normalized Name, so "en-us" is stored as "en-US".
        var cultureInfo = new CultureInfo(code);

        Locale = cultureInfo.Name;
        DisplayName = cultureInfo.DisplayName;
    }
    
    /// <summary>
    /// Gets or sets the locale identifier.
    /// </summary>
    public string Locale { get; set; }
    
    /// <summary>
    /// Gets or sets the display name.
    /// </summary>
    public string DisplayName { get; set; }

    /// <summary>
    /// Two instances are equal when their Locale matches, whatever their DisplayName. GetHashCode
    /// uses the same key.
    /// </summary>
    public override bool Equals(object? obj)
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
