using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Common.Models;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace Dorbeza.Client.Common;

/// <summary>
/// Provides convenience methods for localizing strings using the current language.
/// Simple interface modeled after NSLocalizedString from iOS
/// </summary>
public static class Localizer
{
    /// <summary>
    /// All supported language codes
    /// </summary>
    private static readonly List<string> _supportedLanguageCodes = new()
    {
        "ar-SA", "de-DE", "en-US", "es", "fr-FR", "it-IT", "ja-JP", "ko-KR", "no-NO", "pl-PL", "pt-PT", "ru-RU", "zh-Hans", "zh-Hant"
    };

    /// <summary>
    /// One LanguageInfo per supported code, in the same order as the list above.
    /// </summary>
    public static ObservableCollection<LanguageInfo> LanguageCodes { get; } =
        new(_supportedLanguageCodes.Select(x => new LanguageInfo(x)));

    /// <summary>
    /// Default language code
    /// </summary>
    private static readonly string _defaultLanguageCode = "en-US";

    /// <summary>
    /// Default language (LTR)
    /// </summary>
    public static LanguageInfo DefaultLanguage { get; } = new LanguageInfo(_defaultLanguageCode);

    /// <summary>
    /// Translations for the current selected language
    /// </summary>
    private static Dictionary<string, string> _translations = new();

    /// <summary>
    /// Translations for the default language (fallback)
    /// </summary>
    private static Dictionary<string, string>? _defaultTranslations = new();

    /// <summary>
    /// Localizes the string and applies parameters
    /// </summary>
    /// <param name="key"></param>
    /// <param name="args"></param>
    /// <returns></returns>
    public static string Localized(this string key, params object[] args)
    {
        return Localize(key, args);
    }

    /// <summary>
    /// Appends a string to the localized string
    /// </summary>
    /// <param name="key"></param>
    /// <param name="appendStr"></param>
    /// <returns></returns>
    public static string LocalizeAppend(string key, string appendStr)
    {
        return Localize(key) + appendStr;
    }

    /// <summary>
    /// Applies the string.ToUpper() to the localized string
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public static string LocalizeUpper(string key)
    {
        return Localize(key).ToUpper();
    }

    /// <summary>
    /// Applies the string.ToLower() to the localized string
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public static string LocalizeLower(string key)
    {
        return Localize(key).ToLower();
    }

    /// <summary>
    /// Localizes a string with the specified key and variables
    /// </summary>
    /// <param name="key"></param>
    /// <param name="args"></param>
    /// <returns></returns>
    public static string Localize(string key, params object[] args)
    {
        if (_translations == null)
            throw new Exception("The translations dictionary is not ready, did you call SetApplicationLanguageAsync()?");

        // Lookup order is the selected language, then the English fallback, then the key itself.
        // An untranslated key is used as the format string, so braces in it must be valid format
        // items or string.Format throws a FormatException.
        if (_translations.ContainsKey(key))
            return string.Format(_translations[key], args);

        // The fallback dictionary is null when the selected language is the default, so "is true"
        // treats null as not found.
        if (_defaultTranslations?.ContainsKey(key) is true)
            return string.Format(_defaultTranslations[key], args);

        return string.Format(key, args);
    }

    /// <summary>
    /// Localizes a string with the specified key
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public static string Localize(string key)
    {
        if (_translations == null)
            throw new Exception("The translations dictionary is not ready, did you call SetApplicationLanguageAsync()?");

        if (_translations.ContainsKey(key))
            return _translations[key];

        if (_defaultTranslations?.ContainsKey(key) is true)
            return _defaultTranslations[key];

        // Unknown keys come back unchanged, so missing translations show the raw key in the
        // interface.
        return key;
    }

    /// <summary>
    /// Sets the current language, reverts to the default language if null
    /// </summary>
    /// <param name="language"></param>
    public static string SetApplicationLanguage(string? language, ILogger logger)
    {
        // A null language means the default, English.
        language ??= _defaultLanguageCode;

        var defaultStringsPath = Path.Combine(Windows.ApplicationModel.Package.Current.InstalledLocation.Path, "Assets", "Strings", _defaultLanguageCode, "Localizable.strings");
        // Example: "fr-FR" resolves to Assets\Strings\fr-FR\Localizable.strings under the
        // package's install folder.
        var targetStringsPath = Path.Combine(Windows.ApplicationModel.Package.Current.InstalledLocation.Path, "Assets", "Strings", language, "Localizable.strings");

        logger.LogInformation("Attempting to set the users language to {Language} using file {StringsPath}", language, targetStringsPath);

        FileStream fileStream;
        string appliedCulture;

        // Check that the localization strings exist
        if (File.Exists(targetStringsPath))
        {
            fileStream = new FileStream(targetStringsPath, FileMode.Open, FileAccess.Read, FileShare.Read)!;
            appliedCulture = language!;
        }
        else
        {
            // A missing file falls back to English. If the English file is also missing, the
            // FileStream below throws.
            logger.LogWarning("Unable to find localization file for {Language}! Falling back to {StringsPath}.", language, _defaultLanguageCode);

            fileStream = new FileStream(defaultStringsPath, FileMode.Open, FileAccess.Read, FileShare.Read)!;
            appliedCulture = _defaultLanguageCode;
        }

        // Load the translations
        _translations = LoadLanguageDictionary(fileStream);
        fileStream.Dispose();

        // Load the default language in after (if that's not what we're using)
        if (!string.Equals(appliedCulture, _defaultLanguageCode, StringComparison.OrdinalIgnoreCase))
        {
            using var defaultFileStream = new FileStream(defaultStringsPath, FileMode.Open, FileAccess.Read, FileShare.Read);
            // The English fallback is loaded only when another culture was applied. The comparison
            // ignores case, so "EN-US" counts as the default.
            _defaultTranslations = LoadLanguageDictionary(defaultFileStream);
        }
        else
        {
            // Null makes Localize skip the fallback lookup, which would only repeat the first one.
            _defaultTranslations = null;
        }

        // Set the current language
        Thread.CurrentThread.CurrentCulture = new CultureInfo(appliedCulture);
        // This can differ from the requested language when its file was missing, so callers should
        // store the returned value.
        return appliedCulture;
    }

    /// <summary>
    /// Loads the configuration file into a dictionary that can be served to the application
    /// </summary>
    /// <param name="languageStream"></param>
    /// <returns></returns>
    private static Dictionary<string, string> LoadLanguageDictionary(Stream languageStream)
    {
        // Each line must look like "key" = "value"; with nothing after the semicolon, because the
        // value stops two characters before the end of the line. Example: "Hello" = "Hi \"you\"";
        // gives key Hello and value Hi "you". A blank line adds an empty key. A repeated key keeps
        // its last value.
        Dictionary<string, string> dictionary = new();

        using var reader = new StreamReader(languageStream);

        // Reusable
        StringBuilder keyBuilder = new();
        StringBuilder valueBuilder = new();

        // Read to the end
        string? currentLine;
        while ((currentLine = reader.ReadLine()) != null)
        {
            int i = 1; // start with 1 as the first character is always a quote (")

            // Find the first quote
            for (; i < currentLine.Length; i++)
            {
                if (currentLine[i] == '"')
                    break;
                keyBuilder.Append(currentLine[i]);
            }
            i++;

            // Find the second quote
            for (; i < currentLine.Length; i++)
            {
                if (currentLine[i] == '"')
                    break;
            }
            i++;

            // Parse the value (after deciding to do this by hand, this seems to be the fastest way w/ no allocs, just ignore the double qoutes)
            while (i < currentLine.Length - 2)
            {
                // An escaped quote keeps only the quote. Other backslash sequences are copied as
                // they are.
                if (currentLine[i] == '\\' && currentLine[i + 1] == '"')
                { i++; }
                else
                {
                    valueBuilder.Append(currentLine[i]);
                    i++;
                }
            }

            // Add the key-value pair to the dictionary
            var key = keyBuilder.ToString();
            // A literal \n in the file becomes a real line break.
            var value = valueBuilder.ToString().Replace("\\n", Environment.NewLine);
            dictionary[key] = value;

            // Clear the string builders
            keyBuilder.Clear();
            valueBuilder.Clear();
        }

        return dictionary;
    }
}
