/*
 * Builds one text block that credits third-party components with their license names and links.
 * Items is the fixed table of records, and GetFormattedLicensesString walks it in array order.
 * Each entry becomes a markdown-style link line followed by its license line and a blank line. The
 * trailing line breaks are then trimmed.
 */
using System;
using System.Text;

namespace Dorbeza.Helpers;

public static class Acknowledgments
{
    /// <summary>
    /// Gets the acknowledgments in a formatted String.
    /// </summary>
    public static string GetFormattedLicensesString()
    {
        var labels = new StringBuilder();

        foreach (var item in Items)
        {
            // Each entry becomes "[Name](Uri)", a line break, the license text, a line break, and
            // an empty line. For the NLog item that is the bracketed name with its Uri in
            // parentheses, then "BSD-3-Clause License", then a blank line.
            labels.Append('[').Append(item.Name).Append("](").Append(item.Uri).Append(')')
                .AppendLine().Append(item.License).AppendLine()
                .AppendLine();
        }

        // The loop leaves a blank line after the last entry. Trimming both '\r' and '\n' removes
        // it whatever newline sequence AppendLine used, so the text ends at the last license name.
        // An empty Items array gives an empty string.
        return labels.ToString().TrimEnd('\r', '\n');
    }
    
    /// <summary>
    /// The array order is the display order. Being readonly only fixes the array reference; its
    /// elements can still be reassigned through the public field.
    /// </summary>
    public static readonly Acknowledgment[] Items =
    {
        new(".NET", "MIT License", new Uri("https://dotnet.microsoft.com")),
        new(".NET Community Toolkit", 
            "MIT License", 
            new Uri("https://github.com/CommunityToolkit/dotnet")),
        new("Boost", "Boost Software License", new Uri("https://www.boost.org/")),
        new("C#/Win32 P/Invoke Source Generator", 
            "MIT License", 
            new Uri("https://github.com/microsoft/CsWin32")),
        new("C#/WinRT Language Projection", 
            "MIT License", 
            new Uri("https://github.com/microsoft/CsWinRT")),
        new("C++/WinRT Language Projection", 
            "MIT License", 
            new Uri("https://github.com/microsoft/cppwinrt")),
        new("FlatBuffers", "Apache-2.0 License", new Uri("https://github.com/google/flatbuffers")),
        new("libarchive", "New BSD License", new Uri("https://libarchive.org/")),
        new("libcurl", "MIT/X Style License", new Uri("https://curl.se/libcurl/")),
        new("libogg", "BSD Style License", new Uri("https://github.com/gcp/libogg")),
        new("libopus", "BSD License", new Uri("https://www.opus-codec.org/")),
        new("LIEF", "Apache-2.0 License", new Uri("https://github.com/lief-project/LIEF")),
        new("MemoryPack", "MIT License", new Uri("https://github.com/Cysharp/MemoryPack")),
        new("NAudio", "MIT License", new Uri("https://github.com/naudio/NAudio")),
        new("NetCoreCheck", "MIT License", new Uri("https://github.com/dotnet/deployment-tools")),
        new("NLog", "BSD-3-Clause License", new Uri("https://nlog-project.org/")),
        new("OpenSSL", "Apache-3.0 License", new Uri("https://openssl-library.org/")),
        new("pugixml", "MIT License", new Uri("https://pugixml.org/")),
        new("Sentry", "MIT License", new Uri("https://sentry.io")),
        new("Simple-Web-Server", "MIT License", new Uri("https://gitlab.com/eidheim/Simple-Web-Server")),
        new("Strawberry Shake", "MIT License", new Uri("https://github.com/ChilliCream/graphql-platform")),
        new("SQLite", "Public Domain", new Uri("https://www.sqlite.org/")),
        new("XAML Behaviors", "MIT License", new Uri("https://github.com/microsoft/XamlBehaviors")),
        new("Windows Community Toolkit", "MIT License", new Uri("https://github.com/CommunityToolkit/Windows")),
        new("Windows Implementation Libraries (WIL)", "MIT License", new Uri("https://github.com/microsoft/wil")),
        new("WinUI 3", "MIT License", new Uri("https://github.com/microsoft/microsoft-ui-xaml")),
        new("ZLogger", "MIT License", new Uri("https://github.com/Cysharp/ZLogger"))
    };

    /// <summary>
    /// A positional record, so two entries with the same Name, License and Uri compare equal.
    /// </summary>
    public record Acknowledgment(string Name, string License, Uri Uri);
}
