using System;
using Avalonia.Markup.Xaml;

namespace Dorbeza.Client.Linux.Extensions;

/// <summary>
/// XAML markup extension giving the localized string of a key, e.g. {ext:Localize Download}.
/// </summary>
public class LocalizeExtension : MarkupExtension
{
    public LocalizeExtension()
    {
    }

    public LocalizeExtension(string key)
    {
        Key = key;
    }

    public string? Key { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider) =>
        string.IsNullOrEmpty(Key) ? string.Empty : L.Localized(Key);
}
