/*
 * Wraps a culture code in a CultureInfo. Locale takes its canonical name (for example, "EN-us"
 * gives "en-US") and DisplayName takes its display name.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Globalization;

namespace Dorbeza.Client.Common.Models
{
    public class LanguageInfo : ObservableObject
    {
        public LanguageInfo(string code)
        {
            var info = new CultureInfo(code);
            Locale = info.Name;
            DisplayName = info.DisplayName;
        }

        public string Locale { get; set; }
        public string DisplayName { get; set; }
    }
}
