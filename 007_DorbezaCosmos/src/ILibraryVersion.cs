/*
 * Describes one version of a library, linked by LibraryId. It holds the status, overview and
 * version text, string dates, partner details, a package download URL and sizes.
 */
namespace Dorbeza.Cosmos {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake","12.15.2.0")]
    public partial interface ILibraryVersion
    {
        global::System.String Id { get; }
        global::System.String LibraryId { get; }
        global::Dorbeza.Cosmos.LibraryVersionStatus Status { get; }
        global::System.String Overview { get; }
        global::System.String Version { get; }
        global::System.String ReleaseDate { get; }
        global::System.String UpdatedDate { get; }
        global::System.String Partner { get; }
        global::System.String PartnerWebsite { get; }
        /// <summary>
        /// Demos, Instruments and Genre use the types generated for the SearchLibraries query's
        /// LatestBetaVersion selection, not ILibraryDemo, IInstrument or ILibraryGenre.
        /// </summary>
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Demos> Demos { get; }
        global::System.Collections.Generic.IReadOnlyList<global::System.String> Features { get; }
        global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments> Instruments { get; }
        global::System.String PackageMusedownloadUrl { get; }
        global::Dorbeza.Cosmos.ISearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre Genre { get; }
        /// <summary>
        /// Both sizes are nullable doubles, so consumers must handle versions that report no size.
        /// </summary>
        global::System.Nullable<global::System.Double> DownloadSize { get; }
        global::System.Nullable<global::System.Double> PackageFileSize { get; }
    }
}
