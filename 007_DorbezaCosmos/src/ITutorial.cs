/*
 * Describes a tutorial with a title and description, an image with mirror URLs, a video URL and an
 * update date.
 */
namespace Dorbeza.Cosmos {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake","12.15.2.0")]
    public partial interface ITutorial
    {
        global::System.String Id { get; }
        global::System.String Title { get; }
        global::System.String Description { get; }
        global::System.String ImageUrl { get; }
        global::System.Collections.Generic.IReadOnlyList<global::System.String> ImageMirrorUrls { get; }
        global::System.String VideoUrl { get; }
        /// <summary>
        /// IsFeatured is a nullable bool, so a tutorial can carry no featured value at all.
        /// </summary>
        global::System.Nullable<bool> IsFeatured { get; }
        global::System.String UpdatedDate { get; }
    }
}
