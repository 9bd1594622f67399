/*
 * Looks up user-facing strings by key in translation tables read from Localizable.strings files
 * under the application's Assets/Strings folder. SetApplicationLanguage fills the tables: it loads
 * the chosen language and, for any language other than en-US, the en-US file as a fallback, then
 * sets the thread culture. Every Localize overload tries the chosen table, then the fallback, then
 * returns the key itself. The tables are static, so a language change affects every caller.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.Extensions.Logging;
using Dorbeza.Common.Helpers;
using Dorbeza.Common.Models;

namespace Dorbeza.Common;

public static class L
{
    /// <summary>
    /// Matched case-insensitively by SupportsLangauge; each code also becomes one LanguageInfo in
    /// LanguageCodes when the type initializes.
    /// </summary>
    private static readonly List<string> _supportedLanguageCodes = new()
    {
          "ar-SA",
          "de-DE",
          "en-US",
          "es",
          "fr-FR",
          "it-IT",
          "ja-JP",
          "ko-KR",
          "no-NO",
          "pl-PL",
          "pt-PT",
          "ru-RU",
          "zh-Hans",
          "zh-Hant"
    };
    private static readonly string _defaultLanguageCode = "en-US";

    private static Dictionary<string, string> _translations = new();
    /// <summary>
    /// Fallback en-US table; set to null when en-US itself is selected, since it would only repeat
    /// the first table.
    /// </summary>
    private static Dictionary<string, string>? _defaultTranslations = new();
    /// Returns a list of all supported languages for display.
    public static ObservableCollection<LanguageInfo> LanguageCodes { get; } =
          new(_supportedLanguageCodes.Select(x => new LanguageInfo(x)));
    /// Gets the default language for this application
    public static LanguageInfo DefaultLanguage { get; } = new(_defaultLanguageCode);
    /// Gets the system language for this application.
    public static LanguageInfo SystemLanguage { get; } = DefaultLanguage;
    ///  Localizes a string and formats it.
    public static string Localized(this string key, params object[] args) => Localize(key, args);

    ///  Localizes a string and appends text.
    public static string LocalizeAppend(string key, string appendStr) => Localize(key) + appendStr;
    ///  Localizes a string and converts to uppercase.
    public static string LocalizeUpper(string key) => Localize(key).ToUpper();

    ///  Localizes a string and converts to lowercase.
    public static string LocalizeLower(string key) => Localize(key).ToLower();

    /// <summary>
    /// The found text, or the key when nothing matches, goes through string.Format, so "Saved {0}
    /// files" with argument 3 gives "Saved 3 files".
    /// </summary>
    public static string Localize(string key, params object[] args)
    {
        if (_translations == null)
        {
            throw new Exception("The translations dictionary is not ready, did you call SetApplicationLanguageAsync()?");
        }

        if (_translations.ContainsKey(key))
        {
            return string.Format(_translations[key], args);
        }
        else if (_defaultTranslations?.ContainsKey(key) ?? false)
        {
            return string.Format(_defaultTranslations[key], args);
        }
        else
        {
            return string.Format(key, args);
        }
    }

    /// <summary>
    /// Same lookup order as the formatting overload, but the text is returned as stored, so braces
    /// in it are never interpreted.
    /// </summary>
    public static string Localize(string key)
    {
        if (_translations == null)
        {
            throw new Exception("The translations dictionary is not ready, did you call SetApplicationLanguageAsync()?");
        }

        if (_translations.ContainsKey(key))
        {
            return _translations[key];
        }
        return _defaultTranslations?.ContainsKey(key) ?? false ? _defaultTranslations[key] : key;
    }

    /// <summary>
    /// Both sides are lower-cased with the invariant culture, so "EN-us" matches "en-US"; only full
    /// codes in the list match, so "en" does not.
    /// </summary>
    public static bool SupportsLangauge(string language) => _supportedLanguageCodes.Select(x => x.ToLowerInvariant())
                                                                                   .Contains(language.ToLowerInvariant());

    /// <summary>
    /// Returns the code actually applied, which is en-US rather than the requested code when the
    /// requested file does not exist.
    /// </summary>
    public static string SetApplicationLanguage(string language, ILogger logger)
    {
        string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;

        if (string.IsNullOrEmpty(baseDirectory))
        {
            throw new Exception("Unable to determine assembly location!");
        }

        // BaseDirectory normally ends with a separator, so GetDirectoryName strips only that and
        // yields the base folder itself, e.g. "/opt/app/" gives "/opt/app".
        string defaultLanguagePath = Path.Combine(Path.GetDirectoryName(baseDirectory) ?? string.Empty,
                                                  "Assets",
                                                  "Strings",
                                                  _defaultLanguageCode,
                                                  "Localizable.strings");
        string localizedFilePath = Path.Combine(Path.GetDirectoryName(baseDirectory) ?? string.Empty,
                                                "Assets",
                                                "Strings",
                                                language,
                                                "Localizable.strings");

        logger.LogInformation("Attempting to set the users language to {Language} using file {StringsPath}",
                              language,
                              localizedFilePath);
        FileStream fileStream;
        string languageToUse;
        // If the en-US file is also absent, opening it throws before either table is replaced.
        if (File.Exists(localizedFilePath))
        {
            fileStream = new FileStream(localizedFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            languageToUse = language;
        }
        else
        {
            logger.LogWarning("Unable to find localization file for {Language}! Falling back to {StringsPath}.",
                              language,
                              _defaultLanguageCode);
            fileStream = new FileStream(defaultLanguagePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            languageToUse = _defaultLanguageCode;
        }

        _translations = LoadLanguageDictionary(fileStream);
        fileStream.Dispose();
        // Compared ignoring case, so "EN-US" counts as the default and leaves the fallback null.
        if (!string.Equals(languageToUse, _defaultLanguageCode, StringComparison.OrdinalIgnoreCase))
        {
            using FileStream defaultFileStream =
                  new(defaultLanguagePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            _defaultTranslations = LoadLanguageDictionary(defaultFileStream);
        }
        else
        {
            _defaultTranslations = null;
        }

        Thread.CurrentThread.CurrentCulture = new CultureInfo(languageToUse);

        return languageToUse;
    }

    /// <summary>
    /// Reads one entry per line in the form "key" = "value"; by character position, so each line
    /// must start with a quote and end with a quote plus one more character.
    /// </summary>
    private static Dictionary<string, string> LoadLanguageDictionary(Stream languageStream)
    {
        Dictionary<string, string> translations = new();
        using StreamReader sr = new(languageStream);

        StringBuilder key = new();
        StringBuilder value = new();
        while (true)
        {
            string? text = sr.ReadLine();
            if (text == null)
            {
                break;
            }

            // Starts at 1 to skip the opening quote; key characters are copied up to the next
            // quote.
            int i = 1;
            for (; i < text.Length; i++)
            {
                if (text[i] == '"')
                {
                    break;
                }

                key.Append(text[i]);
            }

            // Steps past the key's closing quote, then scans to the quote opening the value,
            // skipping the = between.
            i++;
            for (; i < text.Length; i++)
            {
                if (text[i] == '"')
                {
                    break;
                }
            } //skip over the middle =

            i++;
            // Stops before the last two characters, dropping the closing quote and semicolon; a
            // backslash before a quote is skipped and the quote copied next pass, so "a" = "x\"y";
            // yields x"y.
            while (i < text.Length - 2)
            {
                if (text[i] == '\\' && text[i + 1] == '"')
                {
                    i++;
                }
                else
                {
                    value.Append(text[i]);
                    i++;
                }
            }

            string keyF = key.ToString();
            string valueF = value.ToString().Replace("\\n", Environment.NewLine);

            // A repeated key keeps its last value; a blank line stores an empty key with an empty
            // value.
            translations[keyF] = valueF;

            key.Clear();
            value.Clear();
        }

        return translations;
    }
}
