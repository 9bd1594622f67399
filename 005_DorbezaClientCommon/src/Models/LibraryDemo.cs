/*
 * Describes one demo of a library, filled from service data, with a display icon picked from its
 * type string.
 */
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Cosmos;

namespace Dorbeza.Client.Common.Models;

public class LibraryDemo : ObservableObject
{
    public string Name { get; set; }
    public string Type { get; set; }
    public bool Featured { get; set; }
    public string Url { get; set; }

    /// <summary>
    /// Derived from Type and left out of JSON: "youtube" and "video" share one glyph, "audio" gets
    /// another, and any other type, null included, gives an empty string.
    /// </summary>
    [JsonIgnore]
    public string TypeIcon => Type switch
    {
        "youtube" => "\uEA0C",
        "video" => "\uEA0C",
        "audio" => "\uF5B0",
        _ => ""
    };


    // ReSharper disable once SuggestBaseTypeForParameter
    public LibraryDemo() {}


    public LibraryDemo(ILibraryDemo data)
    {
        Name = data.Title;
        Type = data.Type;
        Url = data.Url;
        Featured = data.Featured;
    }
}
