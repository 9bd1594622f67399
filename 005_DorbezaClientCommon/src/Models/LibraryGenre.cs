/*
 * Genre label with an optional image, built from service data.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Cosmos;

namespace Dorbeza.Client.Common.Models;

public class LibraryGenre : ObservableObject
{
    public string Name { get; set; }

    public ImageSet? Image { get; set; }
    
    
    // ReSharper disable once SuggestBaseTypeForParameter
    public LibraryGenre() {}


    public LibraryGenre(ILibraryGenre data)
    {
        Name = data.Title;
        // The image is only created when a URL is present; its name string embeds the genre Id,
        // and each mirror string is turned into a Uri, so a malformed one throws here.
        if(!String.IsNullOrEmpty(data.ImageUrl))
        {
            Image = new ImageSet(
                $"library_genre_image_{data.Id}",
                new Uri(data.ImageUrl),
                data.ImageMirrorUrls.Select(x => new Uri(x)).ToArray()
            );
        }
    }
}
