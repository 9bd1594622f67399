/*
 * Describes a project with a title, a description and an update date. Its image and project file
 * are each reached through a primary URL plus a list of mirror URLs.
 */
namespace Dorbeza.Cosmos {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake","12.15.2.0")]
    public partial interface IProject
    {
        global::System.String Id { get; }
        global::System.String Title { get; }
        global::System.String Description { get; }
        global::System.String ImageUrl { get; }
        global::System.Collections.Generic.IReadOnlyList<global::System.String> ImageMirrorUrls { get; }
        global::System.String ProjectFileUrl { get; }
        global::System.Collections.Generic.IReadOnlyList<global::System.String> ProjectFileMirrorUrls { get; }
        /// <summary>
        /// UpdatedDate is a plain string, so any date parsing or sorting is left to the caller.
        /// </summary>
        global::System.String UpdatedDate { get; }
    }
}
