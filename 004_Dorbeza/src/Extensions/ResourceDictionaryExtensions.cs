/*
 * Looks up a key for a theme: first in the dictionary's own "Light" or "Default" theme dictionary,
 * then in the first merged dictionary's matching theme dictionary, and last by a plain indexer
 * lookup.
 */
using Microsoft.UI.Xaml;
using Dorbeza.Common.Models;
using System.Linq;

namespace Dorbeza.Extensions;
public static class ResourceDictionaryExtensions
{
    public static object? ThemeAdjustedGet(this ResourceDictionary input, SystemTheme theme, string key)
    {
        try
        {
            // Every theme other than Light maps to the "Default" theme dictionary.
            string themeStr = theme == SystemTheme.Light ? "Light" : "Default";
            if (input.ThemeDictionaries.ContainsKey(themeStr))
            {
                var value = ((input.ThemeDictionaries.FirstOrDefault(x => x.Key.ToString() == themeStr).Value) as ResourceDictionary);
                if (value != null)
                {
                    if (value.ContainsKey(key))
                    {
                        return value[key];
                    }
                }
            }

            // Indexing [0] throws when there are no merged dictionaries, and the catch then falls
            // back to input[key].
            var d = input.MergedDictionaries[0].ThemeDictionaries;
            if (d.ContainsKey(themeStr))
            {
                var d2 = (d.FirstOrDefault(x => x.Key.ToString() == themeStr).Value) as ResourceDictionary;
                if (d2 != null)
                {
                    if (d2.ContainsKey(key))
                    {
                        return d2[key];
                    }
                }
            }

            return input[key];
        }
        catch
        {
            return input[key];
        }
    }
}
