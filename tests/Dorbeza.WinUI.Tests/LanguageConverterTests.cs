using Dorbeza.Converters;

namespace Dorbeza.WinUI.Tests;

/// <summary>
/// The settings page's language picker: its items come from L.LanguageCodes, and the picked one goes
/// back through LanguageConverter as the locale the settings store.
/// </summary>
public class LanguageConverterTests
{
    [Fact]
    public void A_picked_language_goes_back_as_its_locale_and_the_locale_shows_it_again()
    {
        var converter = new LanguageConverter();
        var picked = L.LanguageCodes.First(x => x.Locale == "de-DE");

        var locale = converter.ConvertBack(picked, typeof(object), null!, "");

        Assert.Equal("de-DE", locale);
        Assert.Same(picked, converter.Convert("DE-de", typeof(object), null!, ""));
    }
}
