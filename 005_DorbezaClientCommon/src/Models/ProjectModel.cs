/*
 * Describes a project offered for download. The constructor copies service data and builds an
 * image set when an image URL is present. The UI attaches a click command and follows Progress for
 * download state. The project file URL and its mirror list stay as strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.Cosmos;
using System.Windows.Input;

namespace Dorbeza.Client.Common.Models
{
    public class ProjectModel : ObservableObject
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public ImageSet Image { get; set; }
        public string ProjectFileUrl { get; set; }
        public IReadOnlyList<string> ProjectMirrorUrls { get; set; }

        [System.Text.Json.Serialization.JsonIgnore]
        public ICommand? ClickedCommand { get; set; }

        /// <summary>
        /// Getter-only, so the same progress object is updated in place for the life of the
        /// project.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        public UIProgressModel Progress { get; } = new();

        public ProjectModel()
        {
            
        }

        public ProjectModel(IProject data)
        {
            Id = data.Id;
            Name = data.Title;
            Description = data.Description;
            // The image name embeds the project Id; mirror strings become Uri objects and
            // UpdatedDate is parsed, so malformed values throw here.
            if(!String.IsNullOrEmpty(data.ImageUrl))
            {
                Image = new ImageSet(
                    $"project_image_{data.Id}",
                    new Uri(data.ImageUrl),
                    data.ImageMirrorUrls.Select(x => new Uri(x)).ToArray(),
                    DateTime.Parse(data.UpdatedDate)
                );
            }
            ProjectFileUrl = data.ProjectFileUrl;
            ProjectMirrorUrls = data.ProjectFileMirrorUrls;
        }
    }
}
