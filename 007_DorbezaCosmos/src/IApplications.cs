/*
 * Generated StrawberryShake GraphQL client contracts: one operation runs the applications query
 * for a locale, and a root interface hands out one operation object per top-level query. A caller
 * takes an operation from ICosmosApi, then either awaits ExecuteAsync for a single result or
 * subscribes to Watch for a stream of results.
 */
namespace Dorbeza.Cosmos
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake","12.15.2.0")]
    public partial interface IApplicationsQuery : global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Runs the query once, with locale as its only variable. The token defaults to none, so
        /// the request can't be cancelled unless a token is passed.
        /// </summary>
        global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IApplicationsResult>> ExecuteAsync(
            string locale,
            global::System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns an observable that can emit several results for the same locale. If strategy is
        /// left null, the client's default execution strategy is used.
        /// </summary>
        global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IApplicationsResult>> Watch(string locale,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default);
    }

    /// <summary>
    /// Provides access to all the top-level queries exposed by the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake","12.15.2.0")]
    public partial interface ICosmosApi
    {
        global::Dorbeza.Cosmos.IApplicationsQuery Applications { get; }

        global::Dorbeza.Cosmos.ISearchBundlesQuery SearchBundles { get; }

        global::Dorbeza.Cosmos.ISearchEffectsQuery SearchEffects { get; }

        global::Dorbeza.Cosmos.IRecentElementsQuery RecentElements { get; }

        global::Dorbeza.Cosmos.IElementsSearchQuery ElementsSearch { get; }

        global::Dorbeza.Cosmos.IElementsAlbumsQuery ElementsAlbums { get; }

        global::Dorbeza.Cosmos.IElementsGenresQuery ElementsGenres { get; }

        global::Dorbeza.Cosmos.IElementsInstrumentsQuery ElementsInstruments { get; }

        global::Dorbeza.Cosmos.IElementsKeywordsQuery ElementsKeywords { get; }

        global::Dorbeza.Cosmos.ISearchLibrariesQuery SearchLibraries { get; }

        global::Dorbeza.Cosmos.ISearchProjectsQuery SearchProjects { get; }

        global::Dorbeza.Cosmos.ISearchTutorialsQuery SearchTutorials { get; }
    }
}
