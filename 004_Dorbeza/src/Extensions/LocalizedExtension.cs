/*
 * Supplies a localized string in XAML: Text is looked up through L.Localized, optionally upper- or
 * lower-cased, then AppendText is added unchanged.
 */
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Dorbeza.Helpers;
using System;

namespace Dorbeza.Extensions;

[MarkupExtensionReturnType(ReturnType = typeof(string))]
public sealed class LocalizedExtension : MarkupExtension
{
    public enum TransformTypes
    {
        None,
        Upper,
        Lower
    }

    public string? Text { get; set; }

    public string? AppendText { get; set; }

    public TransformTypes Transform { get; set; }

    protected override object ProvideValue()
    {
        // An unset or empty Text yields an empty string, and AppendText is dropped as well.
        if (string.IsNullOrEmpty(Text))
        {
            return string.Empty;
        }

        string value = Transform switch
        {
            TransformTypes.Upper => L.Localized(Text).ToUpper(),
            TransformTypes.Lower => L.Localized(Text).ToLower(),
            _ => L.Localized(Text),
        };

        return value + AppendText;
    }
}
