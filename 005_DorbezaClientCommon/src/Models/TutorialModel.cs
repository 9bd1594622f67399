/*
 * Describes a tutorial video. The constructor copies service data, builds an image set when a URL
 * exists and turns a missing featured flag into false. The UI attaches ClickedCommand, and
 * AccessibleDescription joins the localized "Watch Video" label with the name.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Cosmos;
using System.Windows.Input;
using System.Text.Json.Serialization;
using Dorbeza.Common;

namespace Dorbeza.Client.Common.Models;

public class TutorialModel : ObservableObject 
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public ImageSet Image { get; set; }
    public string VideoUrl { get; set; }
    public bool IsFeatured { get; set; }

    [JsonIgnore]
    public ICommand? ClickedCommand { get; set; }

    [JsonIgnore]
    public string AccessibleDescription => L.Localized("Watch Video") + ": " + Name;


    public TutorialModel()
    {

    }
    public TutorialModel(ITutorial data)
    {
        Id = data.Id;
        Name = data.Title;
        Description = data.Description;
        // The image name embeds the tutorial Id; mirror strings become Uri objects and UpdatedDate
        // is parsed, so malformed values throw here.
        if(!String.IsNullOrEmpty(data.ImageUrl))
        {
            Image = new ImageSet(
                $"tutorial_image_{data.Id}",
                new Uri(data.ImageUrl),
                data.ImageMirrorUrls.Select(x => new Uri(x)).ToArray(),
                DateTime.Parse(data.UpdatedDate)
            );
        }
        VideoUrl = data.VideoUrl;
        IsFeatured = data.IsFeatured ?? false;
    }
}
