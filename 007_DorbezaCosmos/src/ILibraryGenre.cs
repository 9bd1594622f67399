/*
 * Describes a library genre with a string id, a title, an image URL and mirror URLs for that
 * image.
 */
namespace Dorbeza.Cosmos {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake","12.15.2.0")]
    public partial interface ILibraryGenre
    {
        global::System.String Id { get; }
        global::System.String Title { get; }
        global::System.String ImageUrl { get; }
        global::System.Collections.Generic.IReadOnlyList<global::System.String> ImageMirrorUrls { get; }
    }
}
