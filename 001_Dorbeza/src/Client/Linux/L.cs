/*
 * Loads translated UI strings from .strings assets bundled with the app and looks them up by key.
 * SetApplicationLanguage must run first. It fills the active dictionary from the requested
 * language's file, or from the en-US file when that asset is missing, and keeps en-US as a second
 * dictionary for keys the chosen language lacks. The Localize overloads then try the active
 * dictionary, then that fallback, then return the key itself. The Append, Upper, Lower and
 * extension helpers all go through them.
 */
using System.Collections.ObjectModel;
using System.Text;
using Avalonia;
using Avalonia.Platform;
using Microsoft.Extensions.Logging;
using Dorbeza.Client.Linux.Models;

// ReSharper disable SuggestVarOrType_Elsewhere

namespace Dorbeza.Client.Linux {

  public static class L {

    /// <summary>
    /// Codes are matched case-insensitively by SupportsLangauge, and not every code carries a
    /// region, as "es" and the zh script forms show.
    /// </summary>
    static readonly List<string> _supportedLanguageCodes = new() {
      "ar-SA", "de-DE", "en-US", "es",    "fr-FR", "it-IT", "ja-JP", "ko-KR",
      "no-NO", "pl-PL", "pt-PT", "ru-RU", "zh-Hans", "zh-Hant",
    };

    static readonly string _defaultLanguageCode = "en-US";

    static Dictionary<string, string> _translations = new();
    /// <summary>
    /// Null when the active language is en-US itself, so lookups don't search the same strings
    /// twice.
    /// </summary>
    static Dictionary<string, string>? _defaultTranslations = new();

    /// <summary>
    /// Languages that we support
    /// </summary>
    public static ObservableCollection<LanguageInfo> LanguageCodes { get; } =
      new(_supportedLanguageCodes.Select(x => new LanguageInfo(x)));

    public static LanguageInfo DefaultLanguage { get; } =
      new(_defaultLanguageCode);

    /// <summary>
    /// Returns the same instance as DefaultLanguage.
    /// </summary>
    public static LanguageInfo SystemLanguage { get; } = DefaultLanguage;

    /// <summary>
    /// Always goes through the formatting overload, so braces in the text are read as placeholders
    /// even when no arguments are passed.
    /// </summary>
    public static string Localized(this string key, params object[] args) {
      return Localize(key, args);
    }

    public static string LocalizeAppend(string key, string appendStr) {
      return Localize(key) + appendStr;
    }

    /// <summary>
    /// ToUpper and ToLower use the current culture, which SetApplicationLanguage sets on the
    /// calling thread.
    /// </summary>
    public static string LocalizeUpper(string key) {
      return Localize(key).ToUpper();
    }

    public static string LocalizeLower(string key) {
      return Localize(key).ToLower();
    }

    /// <summary>
    /// Localizes a key with arguments using string.Format
    /// </summary>
    /// <exception cref="Exception"></exception>
    public static string Localize(string key, params object[] args) {
      if (_translations == null) {
        throw new Exception(
          "The translations dictionary is not ready, did you call SetApplicationLanguageAsync()?");
      }

      // Lookup order is the active language, then the en-US fallback, then the key itself used as
      // the format string, so an untranslated key still shows readable text.
      if (_translations.ContainsKey(key)) {
        return string.Format(_translations[key], args);
      }

      if (_defaultTranslations?.ContainsKey(key) ?? false) {
        return string.Format(_defaultTranslations[key], args);
      }

      return string.Format(key, args);
    }

    /// <summary>
    /// Localizes a given key, returning the localized string
    /// </summary>
    /// <exception cref="Exception"></exception>
    public static string Localize(string key) {
      if (_translations == null) {
        throw new Exception(
          "The translations dictionary is not ready, did you call SetApplicationLanguageAsync()?");
      }

      // Unlike the params overload, the text is returned as stored, without string.Format, so
      // literal braces need no escaping.
      if (_translations.ContainsKey(key)) {
        return _translations[key];
      }

      if (_defaultTranslations?.ContainsKey(key) ?? false) {
        return _defaultTranslations[key];
      }

      return key;
    }


    /// <summary>
    /// Returns whether the passed language code is supported
    /// </summary>
    public static bool SupportsLangauge(string language) =>
      _supportedLanguageCodes.Select(x => x.ToLowerInvariant())
        .Contains(language.ToLowerInvariant());

    /// <summary>
    /// Attempts to set the application language. If the passed language code is
    /// not available, we'll default to the default language
    /// </summary>
    public static string SetApplicationLanguage(string language,
      ILogger logger) {
      var defaultUri =
        new Uri("avares://Dorbeza.Client.Linux/Assets/Strings/" +
                _defaultLanguageCode + "/Localizable.strings");
      // The language code goes verbatim into the path, so it must match the asset folder name; for
      // example, "fr-FR" gives Assets/Strings/fr-FR/Localizable.strings.
      var assetUri =
        new Uri("avares://Dorbeza.Client.Linux/Assets/Strings/" + language +
                "/Localizable.strings");

      logger.LogInformation(
        "Attempting to set the users language to {Language} using file {StringsPath}",
        language,
        assetUri);

      Stream stringFile;
      string actualLanguageCode;

      // If our asset does not exist, then we're going to switch the languageCode
      // to the default and notify the user
      if (AssetLoader.Exists(assetUri)) {
        stringFile = AssetLoader.Open(assetUri);
        actualLanguageCode = language;
      }
      else {

        logger.LogWarning(
          "Unable to find localization file for {Language}! Falling back to {StringsPath}.",
          language,
          _defaultLanguageCode);


        stringFile = AssetLoader.Open(defaultUri);
        actualLanguageCode = _defaultLanguageCode;
      }

      _translations = LoadLanguageDictionary(stringFile);
      stringFile.Dispose();

      // The comparison ignores case, and a second copy of the en-US strings is loaded only when
      // another language is active.
      if (!string.Equals(actualLanguageCode, _defaultLanguageCode,
            StringComparison.OrdinalIgnoreCase)) {
        using (var defaultStream = AssetLoader.Open(defaultUri)) {
          _defaultTranslations = LoadLanguageDictionary(defaultStream);
        }
      }
      else {
        _defaultTranslations = null;
      }

      // Change the Threads CurrentCulture, so all CultureInfo.CurrentCulture get the correct information for the current culture setting
      Thread.CurrentThread.CurrentCulture =
        new System.Globalization.CultureInfo(actualLanguageCode);
      // Callers get the code that was actually loaded, which differs from the request when the
      // fallback was used.
      return actualLanguageCode;
    }

    static Dictionary<string, string> LoadLanguageDictionary(
      Stream languageStream) {

      Dictionary<string, string> languageDictionary = new();
      using var reader = new StreamReader(languageStream);
      var keyBuilder = new StringBuilder();
      var valueBuilder = new StringBuilder();
      while (true) {
        var line = reader.ReadLine();
        if (line != null) {
          var keyIndex = 1;
          // Starts at 1 to skip the opening quote. The key runs up to the next quote and has no
          // escape handling, so a key can't contain a quote.
          for (; keyIndex < line.Length && line[keyIndex] != '"';
               ++keyIndex) {
            keyBuilder.Append(line[keyIndex]);
          }

          var separatorIndex = keyIndex + 1;
          // Skips the " = " part, up to the quote that opens the value.
          for (;
               separatorIndex < line.Length && line[separatorIndex] != '"';
               ++separatorIndex) {
          }

          var valueIndex = separatorIndex + 1;
          // Stops two characters before the end, which drops the closing quote and the semicolon.
          // For "a" = "b"; (length 10), the value starts at index 7 and only b is read.
          while (valueIndex < line.Length - 2) {
            // An escaped quote is stored as a plain quote.
            if (line[valueIndex] == '\\' && line[valueIndex + 1] == '"')
              valueBuilder.Append(line[++valueIndex]);
            else
              valueBuilder.Append(line[valueIndex]);

            ++valueIndex;
          }

          var key = keyBuilder.ToString();
          // A literal backslash-n becomes the platform newline.
          var value =
            valueBuilder.ToString().Replace("\\n", Environment.NewLine);
          // A repeated key overwrites the earlier entry.
          languageDictionary[key] = value;
          keyBuilder.Clear();
          valueBuilder.Clear();
        }
        else {
          break;
        }
      }

      return languageDictionary;
    }

  }

}
