/*
 * Describes one audio element from the element queries: its catalog metadata, key, tempo and
 * length, and where to fetch its image and Opus audio.
 */
namespace Dorbeza.Cosmos {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake","12.15.2.0")]
    public partial interface IElement
    {
        global::System.String Id { get; }
        global::System.String Title { get; }
        global::System.String Album { get; }
        global::System.String Instrument { get; }
        global::System.Collections.Generic.IReadOnlyList<global::System.String> Artists { get; }
        global::System.Collections.Generic.IReadOnlyList<global::System.String> Genres { get; }
        /// <summary>
        /// Bpm is nullable while Duration is not, so any code that reads the tempo must handle a
        /// missing value.
        /// </summary>
        global::System.Nullable<global::System.Double> Bpm { get; }
        global::System.Double Duration { get; }
        global::System.String Key { get; }
        global::System.String ImageFileUrl { get; }
        /// <summary>
        /// Each file URL has a parallel list of mirror URLs, here for the image and below for the
        /// Opus file.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::System.String> ImageFileMirrorUrls { get; }
        global::System.String OpusFileUrl { get; }
        global::System.Collections.Generic.IReadOnlyList<global::System.String> OpusFileMirrorUrls { get; }
    }
}
