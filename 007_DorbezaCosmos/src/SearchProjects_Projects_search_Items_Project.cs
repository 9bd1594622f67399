/*
 * An immutable project entry in a project search result. It carries identity, display text, an
 * optional image with mirrors, the project file location with mirrors, and an update timestamp
 * held as a string. It can be used through the query-specific interfaces or the shared IProject
 * fragment. Equality compares all eight fields by value, with null-aware checks for the optional
 * strings and sequence checks for both mirror lists. GetHashCode folds the same fields, skipping
 * null ones and iterating both lists.
 */
#nullable enable
using System.Buffers;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchProjects_Projects_search_Items_Project
        : global::System.IEquatable<SearchProjects_Projects_search_Items_Project>
        , ISearchProjects_Projects_search_Items_Project
        , ISearchProjects_Projects_search_Items
        , IProject
    {
        /// <summary>
        /// Eight values are taken in a fixed positional order. Description and ImageUrl may be
        /// null; both lists are stored by reference.
        /// </summary>
        public SearchProjects_Projects_search_Items_Project(string id, string title, string? description, string? imageUrl, IReadOnlyList<string> imageMirrorUrls, string projectFileUrl, IReadOnlyList<string> projectFileMirrorUrls, string updatedDate)
        {
            Id = id;
            Title = title;
            Description = description;
            ImageUrl = imageUrl;
            ImageMirrorUrls = imageMirrorUrls;
            ProjectFileUrl = projectFileUrl;
            ProjectFileMirrorUrls = projectFileMirrorUrls;
            UpdatedDate = updatedDate;
        }

        /// <summary>
        /// All properties are get-only, so only the two mirror lists could change after
        /// construction, and only from outside.
        /// </summary>
        public string Id { get; }
        public string Title { get; }
        public string? Description { get; }
        public string? ImageUrl { get; }
        public global::System.Collections.Generic.IReadOnlyList<string> ImageMirrorUrls { get; }
        public string ProjectFileUrl { get; }
        public global::System.Collections.Generic.IReadOnlyList<string> ProjectFileMirrorUrls { get; }
        /// <summary>
        /// Kept as a string rather than a date type, so comparison is textual: "2020-01-01" and
        /// "2020-1-1" are not equal.
        /// </summary>
        public string UpdatedDate { get; }

        public virtual bool Equals(SearchProjects_Projects_search_Items_Project? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Each optional string matches only if both sides are null or both are equal strings.
            // For example, Description null against "x" fails, and "x" against null also fails.
            // Both mirror lists must hold equal elements in the same order.
            return Id.Equals(other.Id)
                && Title.Equals(other.Title)
                && (Description is null && other.Description is null || Description is not null && Description.Equals(other.Description))
                && (ImageUrl is null && other.ImageUrl is null || ImageUrl is not null && ImageUrl.Equals(other.ImageUrl))
                && global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(ImageMirrorUrls, other.ImageMirrorUrls)
                && (ProjectFileUrl is null && other.ProjectFileUrl is null || ProjectFileUrl is not null && ProjectFileUrl.Equals(other.ProjectFileUrl))
                && global::StrawberryShake.Helper.ComparisonHelper.SequenceEqual(ProjectFileMirrorUrls, other.ProjectFileMirrorUrls)
                && UpdatedDate.Equals(other.UpdatedDate);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((SearchProjects_Projects_search_Items_Project)obj);
        }

        public override int GetHashCode()
        {
            // Starts at 5 and XORs in 397 times each field's hash, adding nothing for null
            // strings.
            var hashCode = 5;

            hashCode ^= 397 * Id.GetHashCode();

            hashCode ^= 397 * Title.GetHashCode();

            if (Description is not null)
            {
                hashCode ^= 397 * Description.GetHashCode();
            }

            if (ImageUrl is not null)
            {
                hashCode ^= 397 * ImageUrl.GetHashCode();
            }

            // Mirror URLs are mixed in one by one. An empty list leaves the value unchanged, and
            // the same URLs in a different order give the same hash.
            foreach (var imageMirrorUrl in ImageMirrorUrls)
            {
                hashCode ^= 397 * imageMirrorUrl.GetHashCode();
            }

            if (ProjectFileUrl is not null)
            {
                hashCode ^= 397 * ProjectFileUrl.GetHashCode();
            }

            // The file mirrors are folded into the same running value as the image mirrors. A URL
            // moved from one list to the other therefore hashes the same, while Equals still tells
            // the two apart.
            foreach (var projectFileMirrorUrl in ProjectFileMirrorUrls)
            {
                hashCode ^= 397 * projectFileMirrorUrl.GetHashCode();
            }

            // UpdatedDate is always hashed, since it is a required string.
            hashCode ^= 397 * UpdatedDate.GetHashCode();

            return hashCode;
        }
    }
}
