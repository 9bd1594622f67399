/*
 * Groups every operation object of the client behind the single ICosmosApi type: twelve query
 * objects and seven analytics mutation objects. Each is handed in through the constructor, stored
 * in a readonly field and returned unchanged by a matching read-only property. Callers reach an
 * operation through this object and run it on the returned instance. The class keeps no state of
 * its own beyond these references, and it imposes no call order once construction succeeds.
 */
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
namespace Dorbeza.Cosmos
{
    /// <summary>
    /// Single entry point that exposes one query object per operation. All of them are required at
    /// construction.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "12.15.2.0")]
    public class CosmosApi
        : global::Dorbeza.Cosmos.ICosmosApi
    {
        /// <summary>
        /// Read-only references to the query objects. They are set once in the constructor and
        /// never reassigned, so every property read returns the same instance for the lifetime of
        /// this object.
        /// </summary>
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
        /// <summary>
        /// References to the seven analytics mutation objects. They are held and exposed in the
        /// same way as the queries; this class gives them no different treatment.
        /// </summary>
        private readonly global::Dorbeza.Cosmos.IAnalyticsAppLaunchMutation _analyticsAppLaunch;
        private readonly global::Dorbeza.Cosmos.IAnalyticsAppCloseMutation _analyticsAppClose;
        private readonly global::Dorbeza.Cosmos.IAnalyticsAppForegroundedMutation _analyticsAppForegrounded;
        private readonly global::Dorbeza.Cosmos.IAnalyticsAppBackgroundedMutation _analyticsAppBackgrounded;
        private readonly global::Dorbeza.Cosmos.IAnalyticsAppSettingsChangeMutation _analyticsAppSettingsChange;
        private readonly global::Dorbeza.Cosmos.IAnalyticsProductViewPageMutation _analyticsProductViewPage;
        private readonly global::Dorbeza.Cosmos.IAnalyticsProductClosePageMutation _analyticsProductClosePage;

        /// <summary>
        /// Takes one argument per operation, in the same order as the fields. Callers usually get
        /// these through dependency injection, so adding an operation means adding a parameter, a
        /// field and a property together, or the constructor signature and the registrations will
        /// no longer match.
        /// </summary>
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
            , global::Dorbeza.Cosmos.ISearchTutorialsQuery searchTutorials
            , global::Dorbeza.Cosmos.IAnalyticsAppLaunchMutation analyticsAppLaunch
            , global::Dorbeza.Cosmos.IAnalyticsAppCloseMutation analyticsAppClose
            , global::Dorbeza.Cosmos.IAnalyticsAppForegroundedMutation analyticsAppForegrounded
            , global::Dorbeza.Cosmos.IAnalyticsAppBackgroundedMutation analyticsAppBackgrounded
            , global::Dorbeza.Cosmos.IAnalyticsAppSettingsChangeMutation analyticsAppSettingsChange
            , global::Dorbeza.Cosmos.IAnalyticsProductViewPageMutation analyticsProductViewPage
            , global::Dorbeza.Cosmos.IAnalyticsProductClosePageMutation analyticsProductClosePage)
        {
            // Each assignment checks its argument as it stores it. The checks run in parameter
            // order, so when several arguments are null the exception names the first one. A throw
            // here means no instance is produced, so a half-filled object can never be observed.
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
            // The mutation arguments are checked exactly like the queries. A missing analytics
            // mutation therefore stops construction just as a missing query does.
            _analyticsAppLaunch = analyticsAppLaunch ?? throw new global::System.ArgumentNullException(nameof(analyticsAppLaunch));
            _analyticsAppClose = analyticsAppClose ?? throw new global::System.ArgumentNullException(nameof(analyticsAppClose));
            _analyticsAppForegrounded = analyticsAppForegrounded ?? throw new global::System.ArgumentNullException(nameof(analyticsAppForegrounded));
            _analyticsAppBackgrounded = analyticsAppBackgrounded ?? throw new global::System.ArgumentNullException(nameof(analyticsAppBackgrounded));
            _analyticsAppSettingsChange = analyticsAppSettingsChange ?? throw new global::System.ArgumentNullException(nameof(analyticsAppSettingsChange));
            _analyticsProductViewPage = analyticsProductViewPage ?? throw new global::System.ArgumentNullException(nameof(analyticsProductViewPage));
            _analyticsProductClosePage = analyticsProductClosePage ?? throw new global::System.ArgumentNullException(nameof(analyticsProductClosePage));
        }

        /// <summary>
        /// A static property that returns the same fixed literal on every read, so the client name
        /// can be read without an instance. Renaming it changes the value seen by anything that
        /// looks the client up by this name.
        /// </summary>
        public static string ClientName => "CosmosApi";

        /// <summary>
        /// Each property returns its stored field directly, with no lazy creation and no wrapping.
        /// Two reads of the same property give the identical object, and any state that object
        /// keeps is shared by every caller of this API.
        /// </summary>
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
        /// <summary>
        /// The mutation accessors follow the same pattern: they return the instance supplied at
        /// construction without a copy or a check.
        /// </summary>
        public global::Dorbeza.Cosmos.IAnalyticsAppLaunchMutation AnalyticsAppLaunch => _analyticsAppLaunch;
        public global::Dorbeza.Cosmos.IAnalyticsAppCloseMutation AnalyticsAppClose => _analyticsAppClose;
        public global::Dorbeza.Cosmos.IAnalyticsAppForegroundedMutation AnalyticsAppForegrounded => _analyticsAppForegrounded;
        public global::Dorbeza.Cosmos.IAnalyticsAppBackgroundedMutation AnalyticsAppBackgrounded => _analyticsAppBackgrounded;
        public global::Dorbeza.Cosmos.IAnalyticsAppSettingsChangeMutation AnalyticsAppSettingsChange => _analyticsAppSettingsChange;
        public global::Dorbeza.Cosmos.IAnalyticsProductViewPageMutation AnalyticsProductViewPage => _analyticsProductViewPage;
        public global::Dorbeza.Cosmos.IAnalyticsProductClosePageMutation AnalyticsProductClosePage => _analyticsProductClosePage;
    }
}
