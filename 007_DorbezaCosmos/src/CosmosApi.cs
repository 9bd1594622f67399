using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
namespace Dorbeza.Cosmos
{
    /// <summary>
    /// Single entry point that exposes one query object per operation. All twelve are required at
    /// construction.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class CosmosApi
        : global::Dorbeza.Cosmos.ICosmosApi
    {
        private readonly global::Dorbeza.Cosmos.IApplicationsQuery _applications;
        private readonly global::Dorbeza.Cosmos.ISearchBundlesQuery _searchBundles;
        private readonly global::Dorbeza.Cosmos.ISearchEffectsQuery _searchEffects;
        private readonly global::Dorbeza.Cosmos.IRecentElementsQuery _recentElements;
        private readonly global::Dorbeza.Cosmos.IElementsSearchQuery _elementsSearch;
        private readonly global::Dorbeza.Cosmos.IElementsAlbumsQuery _elementsAlbums;
        private readonly global::Dorbeza.Cosmos.IElementsGenresQuery _elementsGenres;
        private readonly global::Dorbeza.Cosmos.IElementsInstrumentsQuery _elementsInstruments;
        private readonly global::Dorbeza.Cosmos.IElementsKeywordsQuery _elementsKeywords;
        private readonly global::Dorbeza.Cosmos.ISearchLibrariesQuery _searchLibraries;
        private readonly global::Dorbeza.Cosmos.ISearchProjectsQuery _searchProjects;
        private readonly global::Dorbeza.Cosmos.ISearchTutorialsQuery _searchTutorials;

        public CosmosApi(
            global::Dorbeza.Cosmos.IApplicationsQuery applications
            , global::Dorbeza.Cosmos.ISearchBundlesQuery searchBundles
            , global::Dorbeza.Cosmos.ISearchEffectsQuery searchEffects
            , global::Dorbeza.Cosmos.IRecentElementsQuery recentElements
            , global::Dorbeza.Cosmos.IElementsSearchQuery elementsSearch
            , global::Dorbeza.Cosmos.IElementsAlbumsQuery elementsAlbums
            , global::Dorbeza.Cosmos.IElementsGenresQuery elementsGenres
            , global::Dorbeza.Cosmos.IElementsInstrumentsQuery elementsInstruments
            , global::Dorbeza.Cosmos.IElementsKeywordsQuery elementsKeywords
            , global::Dorbeza.Cosmos.ISearchLibrariesQuery searchLibraries
            , global::Dorbeza.Cosmos.ISearchProjectsQuery searchProjects
            , global::Dorbeza.Cosmos.ISearchTutorialsQuery searchTutorials)
        {
            // Each dependency is checked on its own line, so the exception names the exact
            // constructor argument that was null.
            _applications = applications ?? throw new global::System.ArgumentNullException(nameof(applications));
            _searchBundles = searchBundles ?? throw new global::System.ArgumentNullException(nameof(searchBundles));
            _searchEffects = searchEffects ?? throw new global::System.ArgumentNullException(nameof(searchEffects));
            _recentElements = recentElements ?? throw new global::System.ArgumentNullException(nameof(recentElements));
            _elementsSearch = elementsSearch ?? throw new global::System.ArgumentNullException(nameof(elementsSearch));
            _elementsAlbums = elementsAlbums ?? throw new global::System.ArgumentNullException(nameof(elementsAlbums));
            _elementsGenres = elementsGenres ?? throw new global::System.ArgumentNullException(nameof(elementsGenres));
            _elementsInstruments = elementsInstruments ?? throw new global::System.ArgumentNullException(nameof(elementsInstruments));
            _elementsKeywords = elementsKeywords ?? throw new global::System.ArgumentNullException(nameof(elementsKeywords));
            _searchLibraries = searchLibraries ?? throw new global::System.ArgumentNullException(nameof(searchLibraries));
            _searchProjects = searchProjects ?? throw new global::System.ArgumentNullException(nameof(searchProjects));
            _searchTutorials = searchTutorials ?? throw new global::System.ArgumentNullException(nameof(searchTutorials));
        }

        /// <summary>
        /// Static name for this client. Code elsewhere can use it as a key without holding an
        /// instance.
        /// </summary>
        public static string ClientName => "CosmosApi";

        public global::Dorbeza.Cosmos.IApplicationsQuery Applications => _applications;
        public global::Dorbeza.Cosmos.ISearchBundlesQuery SearchBundles => _searchBundles;
        public global::Dorbeza.Cosmos.ISearchEffectsQuery SearchEffects => _searchEffects;
        public global::Dorbeza.Cosmos.IRecentElementsQuery RecentElements => _recentElements;
        public global::Dorbeza.Cosmos.IElementsSearchQuery ElementsSearch => _elementsSearch;
        public global::Dorbeza.Cosmos.IElementsAlbumsQuery ElementsAlbums => _elementsAlbums;
        public global::Dorbeza.Cosmos.IElementsGenresQuery ElementsGenres => _elementsGenres;
        public global::Dorbeza.Cosmos.IElementsInstrumentsQuery ElementsInstruments => _elementsInstruments;
        public global::Dorbeza.Cosmos.IElementsKeywordsQuery ElementsKeywords => _elementsKeywords;
        public global::Dorbeza.Cosmos.ISearchLibrariesQuery SearchLibraries => _searchLibraries;
        public global::Dorbeza.Cosmos.ISearchProjectsQuery SearchProjects => _searchProjects;
        public global::Dorbeza.Cosmos.ISearchTutorialsQuery SearchTutorials => _searchTutorials;
    }
}
