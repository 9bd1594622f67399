#pragma warning disable CS1591
#pragma warning disable 612
#pragma warning disable 618
#pragma warning disable 414
#nullable enable

using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Microsoft.Extensions.DependencyInjection
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public static class CosmosApiServiceCollectionExtensions
    {
        /// <summary>
        /// Adds the <see cref="Dorbeza.Cosmos.ICosmosApi"/> to the <see cref="IServiceCollection"/>.
        /// </summary>
        /// <param name="services">
        /// The <see cref="IServiceCollection"/>.
        /// </param>
        /// <param name="strategy">
        /// The execution strategy.
        /// </param>
        public static StrawberryShake.IClientBuilder<Dorbeza.Cosmos.State.CosmosApiStoreAccessor> AddCosmosApi(this IServiceCollection services, StrawberryShake.ExecutionStrategy strategy = StrawberryShake.ExecutionStrategy.NetworkOnly)
        {
            var clientServices = new ServiceCollection();
            services.AddSingleton(sp =>
            {
                ConfigureClientDefault(sp, clientServices, strategy);
                return new ClientServiceProvider(clientServices.BuildServiceProvider());
            });
            services.AddSingleton<Dorbeza.Cosmos.State.CosmosApiStoreAccessor>(sp => new Dorbeza.Cosmos.State.CosmosApiStoreAccessor(
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<StrawberryShake.IOperationStore>(),
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<StrawberryShake.IEntityStore>(),
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<StrawberryShake.IEntityIdSerializer>(),
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<System.Collections.Generic.IEnumerable<StrawberryShake.IOperationRequestFactory>>(),
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<System.Collections.Generic.IEnumerable<StrawberryShake.IOperationResultDataFactory>>()));
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.ApplicationsQuery>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.SearchBundlesQuery>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.SearchEffectsQuery>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.RecentElementsQuery>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.ElementsSearchQuery>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.ElementsAlbumsQuery>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.ElementsGenresQuery>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.ElementsInstrumentsQuery>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.ElementsKeywordsQuery>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.SearchLibrariesQuery>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.SearchProjectsQuery>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.SearchTutorialsQuery>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppLaunchMutation>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppCloseMutation>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppForegroundedMutation>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppBackgroundedMutation>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppSettingsChangeMutation>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsProductViewPageMutation>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsProductClosePageMutation>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.CosmosApi>());
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<Dorbeza.Cosmos.ICosmosApi>());
            return new StrawberryShake.ClientBuilder<Dorbeza.Cosmos.State.CosmosApiStoreAccessor>("CosmosApi", services, clientServices);
        }

        static IServiceCollection ConfigureClientDefault(
            IServiceProvider parentServices,
            ServiceCollection services,
            StrawberryShake.ExecutionStrategy strategy = StrawberryShake.ExecutionStrategy.NetworkOnly)
        {
            services.TryAddSingleton<StrawberryShake.IEntityStore, StrawberryShake.EntityStore>();
            services.TryAddSingleton<StrawberryShake.IOperationStore>(sp =>
                new StrawberryShake.OperationStore(sp.GetRequiredService<StrawberryShake.IEntityStore>()));
            services.AddSingleton<StrawberryShake.Transport.Http.IHttpConnection>(sp =>
            {
                var clientFactory = parentServices.GetRequiredService<System.Net.Http.IHttpClientFactory>();
                var client = new StrawberryShake.Transport.Http.HttpConnection(
                    () => clientFactory.CreateClient("CosmosApi"));
                return client;
            });
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.ApplicationEntity, Dorbeza.Cosmos.Applications_Applications_Application>, Dorbeza.Cosmos.State.Applications_Applications_ApplicationFromApplicationEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.WindowsAppVersionEntity, Dorbeza.Cosmos.Applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersion>, Dorbeza.Cosmos.State.Applications_Applications_WindowsApp_LatestBetaVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.WindowsAppVersionEntity, Dorbeza.Cosmos.Applications_Applications_WindowsApp_LatestVersion_WindowsAppVersion>, Dorbeza.Cosmos.State.Applications_Applications_WindowsApp_LatestVersion_WindowsAppVersionFromWindowsAppVersionEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.BundleEntity, Dorbeza.Cosmos.SearchBundles_Bundles_search_Items_Bundle>, Dorbeza.Cosmos.State.SearchBundles_Bundles_search_Items_BundleFromBundleEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.EffectEntity, Dorbeza.Cosmos.SearchEffects_Effects_search_Items_Effect>, Dorbeza.Cosmos.State.SearchEffects_Effects_search_Items_EffectFromEffectEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.EffectVersionEntity, Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion>, Dorbeza.Cosmos.State.SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.EffectVersionEntity, Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion>, Dorbeza.Cosmos.State.SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.ElementEntity, Dorbeza.Cosmos.RecentElements_Elements_recent_Element>, Dorbeza.Cosmos.State.RecentElements_Elements_recent_ElementFromElementEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.ElementEntity, Dorbeza.Cosmos.ElementsSearch_Elements_search_Elements_Element>, Dorbeza.Cosmos.State.ElementsSearch_Elements_search_Elements_ElementFromElementEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.ElementKeywordEntity, Dorbeza.Cosmos.ElementsSearch_Elements_search_Keywords_ElementKeyword>, Dorbeza.Cosmos.State.ElementsSearch_Elements_search_Keywords_ElementKeywordFromElementKeywordEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.ElementAlbumEntity, Dorbeza.Cosmos.ElementsAlbums_Elements_albums_ElementAlbum>, Dorbeza.Cosmos.State.ElementsAlbums_Elements_albums_ElementAlbumFromElementAlbumEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.ElementGenreEntity, Dorbeza.Cosmos.ElementsGenres_Elements_genres_ElementGenre>, Dorbeza.Cosmos.State.ElementsGenres_Elements_genres_ElementGenreFromElementGenreEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.ElementInstrumentEntity, Dorbeza.Cosmos.ElementsInstruments_Elements_instruments_ElementInstrument>, Dorbeza.Cosmos.State.ElementsInstruments_Elements_instruments_ElementInstrumentFromElementInstrumentEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.ElementKeywordEntity, Dorbeza.Cosmos.ElementsKeywords_Elements_keywords_ElementKeyword>, Dorbeza.Cosmos.State.ElementsKeywords_Elements_keywords_ElementKeywordFromElementKeywordEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.LibraryEntity, Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_Library>, Dorbeza.Cosmos.State.SearchLibraries_Libraries_search_Items_LibraryFromLibraryEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.LibraryVersionEntity, Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_LibraryVersion>, Dorbeza.Cosmos.State.SearchLibraries_Libraries_search_Items_LatestBetaVersion_LibraryVersionFromLibraryVersionEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.LibraryVersionEntity, Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_LibraryVersion>, Dorbeza.Cosmos.State.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_LibraryVersionFromLibraryVersionEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.InstrumentEntity, Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_Instrument>, Dorbeza.Cosmos.State.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Instruments_InstrumentFromInstrumentEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.LibraryGenreEntity, Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenre>, Dorbeza.Cosmos.State.SearchLibraries_Libraries_search_Items_LatestBetaVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.InstrumentEntity, Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Instruments_Instrument>, Dorbeza.Cosmos.State.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Instruments_InstrumentFromInstrumentEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.LibraryGenreEntity, Dorbeza.Cosmos.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Genre_LibraryGenre>, Dorbeza.Cosmos.State.SearchLibraries_Libraries_search_Items_LatestReleasedVersion_Genre_LibraryGenreFromLibraryGenreEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.ProjectEntity, Dorbeza.Cosmos.SearchProjects_Projects_search_Items_Project>, Dorbeza.Cosmos.State.SearchProjects_Projects_search_Items_ProjectFromProjectEntityMapper>();
            services.AddSingleton<StrawberryShake.IEntityMapper<Dorbeza.Cosmos.State.TutorialEntity, Dorbeza.Cosmos.SearchTutorials_Tutorials_search_Items_Tutorial>, Dorbeza.Cosmos.State.SearchTutorials_Tutorials_search_Items_TutorialFromTutorialEntityMapper>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.WinApplicationTypeSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.BundleSearchOrderByFieldSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.OrderDirectionSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.BundleItemTypeSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.EffectSearchOrderByFieldSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.EffectVersionStatusSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.ElementSearchOrderByFieldSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.LibrariesSearchOrderByFieldSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.LibraryVersionStatusSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.ProjectSearchOrderByFieldSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.TutorialSearchOrderByFieldSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.OperatingSystemSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.ProductTypeSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.StringSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.BooleanSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.ByteSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.ShortSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.IntSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.LongSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.FloatSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.DecimalSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.UrlSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.UUIDSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.IdSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.DateTimeSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.DateSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.ByteArraySerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.TimeSpanSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, StrawberryShake.Serialization.JsonSerializer>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.BundleFilterInputInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.BundleSearchOrderByInputInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.PagingInputInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.EffectFilterInputInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.EffectSearchOrderByInputInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.ElementFilterInputInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.BpmRangeInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.ElementSearchOrderByInputInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.LibrariesFilterInputInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.LibrariesSearchOrderByInputInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.ProjectFilterInputInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.ProjectSearchOrderByInputInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.TutorialFilterInputInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializer, Dorbeza.Cosmos.TutorialSearchOrderByInputInputValueFormatter>();
            services.AddSingleton<StrawberryShake.Serialization.ISerializerResolver>(sp => new StrawberryShake.Serialization.SerializerResolver(
                parentServices.GetRequiredService<System.Collections.Generic.IEnumerable<StrawberryShake.Serialization.ISerializer>>().Concat(
                sp.GetRequiredService<System.Collections.Generic.IEnumerable<StrawberryShake.Serialization.ISerializer>>())));
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IApplicationsResult>, Dorbeza.Cosmos.State.ApplicationsResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IApplicationsResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IApplicationsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IApplicationsResult>, Dorbeza.Cosmos.State.ApplicationsBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IApplicationsResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IApplicationsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IApplicationsResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.ApplicationsQuery>();
            services.AddSingleton<Dorbeza.Cosmos.IApplicationsQuery>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.ApplicationsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.ISearchBundlesResult>, Dorbeza.Cosmos.State.SearchBundlesResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.ISearchBundlesResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.ISearchBundlesQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchBundlesResult>, Dorbeza.Cosmos.State.SearchBundlesBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.ISearchBundlesResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchBundlesResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchBundlesResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.SearchBundlesQuery>();
            services.AddSingleton<Dorbeza.Cosmos.ISearchBundlesQuery>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.SearchBundlesQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.ISearchEffectsResult>, Dorbeza.Cosmos.State.SearchEffectsResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.ISearchEffectsResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.ISearchEffectsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchEffectsResult>, Dorbeza.Cosmos.State.SearchEffectsBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.ISearchEffectsResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchEffectsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchEffectsResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.SearchEffectsQuery>();
            services.AddSingleton<Dorbeza.Cosmos.ISearchEffectsQuery>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.SearchEffectsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IRecentElementsResult>, Dorbeza.Cosmos.State.RecentElementsResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IRecentElementsResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IRecentElementsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IRecentElementsResult>, Dorbeza.Cosmos.State.RecentElementsBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IRecentElementsResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IRecentElementsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IRecentElementsResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.RecentElementsQuery>();
            services.AddSingleton<Dorbeza.Cosmos.IRecentElementsQuery>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.RecentElementsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IElementsSearchResult>, Dorbeza.Cosmos.State.ElementsSearchResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IElementsSearchResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IElementsSearchQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsSearchResult>, Dorbeza.Cosmos.State.ElementsSearchBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IElementsSearchResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsSearchResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsSearchResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.ElementsSearchQuery>();
            services.AddSingleton<Dorbeza.Cosmos.IElementsSearchQuery>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.ElementsSearchQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IElementsAlbumsResult>, Dorbeza.Cosmos.State.ElementsAlbumsResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IElementsAlbumsResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IElementsAlbumsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsAlbumsResult>, Dorbeza.Cosmos.State.ElementsAlbumsBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IElementsAlbumsResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsAlbumsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsAlbumsResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.ElementsAlbumsQuery>();
            services.AddSingleton<Dorbeza.Cosmos.IElementsAlbumsQuery>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.ElementsAlbumsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IElementsGenresResult>, Dorbeza.Cosmos.State.ElementsGenresResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IElementsGenresResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IElementsGenresQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsGenresResult>, Dorbeza.Cosmos.State.ElementsGenresBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IElementsGenresResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsGenresResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsGenresResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.ElementsGenresQuery>();
            services.AddSingleton<Dorbeza.Cosmos.IElementsGenresQuery>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.ElementsGenresQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IElementsInstrumentsResult>, Dorbeza.Cosmos.State.ElementsInstrumentsResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IElementsInstrumentsResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IElementsInstrumentsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsInstrumentsResult>, Dorbeza.Cosmos.State.ElementsInstrumentsBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IElementsInstrumentsResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsInstrumentsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsInstrumentsResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.ElementsInstrumentsQuery>();
            services.AddSingleton<Dorbeza.Cosmos.IElementsInstrumentsQuery>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.ElementsInstrumentsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IElementsKeywordsResult>, Dorbeza.Cosmos.State.ElementsKeywordsResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IElementsKeywordsResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IElementsKeywordsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsKeywordsResult>, Dorbeza.Cosmos.State.ElementsKeywordsBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IElementsKeywordsResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsKeywordsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IElementsKeywordsResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.ElementsKeywordsQuery>();
            services.AddSingleton<Dorbeza.Cosmos.IElementsKeywordsQuery>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.ElementsKeywordsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.ISearchLibrariesResult>, Dorbeza.Cosmos.State.SearchLibrariesResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.ISearchLibrariesResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.ISearchLibrariesQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchLibrariesResult>, Dorbeza.Cosmos.State.SearchLibrariesBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.ISearchLibrariesResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchLibrariesResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchLibrariesResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.SearchLibrariesQuery>();
            services.AddSingleton<Dorbeza.Cosmos.ISearchLibrariesQuery>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.SearchLibrariesQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.ISearchProjectsResult>, Dorbeza.Cosmos.State.SearchProjectsResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.ISearchProjectsResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.ISearchProjectsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchProjectsResult>, Dorbeza.Cosmos.State.SearchProjectsBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.ISearchProjectsResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchProjectsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchProjectsResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.SearchProjectsQuery>();
            services.AddSingleton<Dorbeza.Cosmos.ISearchProjectsQuery>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.SearchProjectsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.ISearchTutorialsResult>, Dorbeza.Cosmos.State.SearchTutorialsResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.ISearchTutorialsResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.ISearchTutorialsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchTutorialsResult>, Dorbeza.Cosmos.State.SearchTutorialsBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.ISearchTutorialsResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchTutorialsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.ISearchTutorialsResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.SearchTutorialsQuery>();
            services.AddSingleton<Dorbeza.Cosmos.ISearchTutorialsQuery>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.SearchTutorialsQuery>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppLaunchResult>, Dorbeza.Cosmos.State.AnalyticsAppLaunchResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppLaunchResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IAnalyticsAppLaunchMutation>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppLaunchResult>, Dorbeza.Cosmos.State.AnalyticsAppLaunchBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IAnalyticsAppLaunchResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppLaunchResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppLaunchResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsAppLaunchMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsAppLaunchMutation>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppLaunchMutation>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppCloseResult>, Dorbeza.Cosmos.State.AnalyticsAppCloseResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppCloseResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IAnalyticsAppCloseMutation>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppCloseResult>, Dorbeza.Cosmos.State.AnalyticsAppCloseBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IAnalyticsAppCloseResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppCloseResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppCloseResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsAppCloseMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsAppCloseMutation>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppCloseMutation>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>, Dorbeza.Cosmos.State.AnalyticsAppForegroundedResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IAnalyticsAppForegroundedMutation>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>, Dorbeza.Cosmos.State.AnalyticsAppForegroundedBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsAppForegroundedMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsAppForegroundedMutation>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppForegroundedMutation>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>, Dorbeza.Cosmos.State.AnalyticsAppBackgroundedResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IAnalyticsAppBackgroundedMutation>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>, Dorbeza.Cosmos.State.AnalyticsAppBackgroundedBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsAppBackgroundedMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsAppBackgroundedMutation>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppBackgroundedMutation>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>, Dorbeza.Cosmos.State.AnalyticsAppSettingsChangeResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IAnalyticsAppSettingsChangeMutation>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>, Dorbeza.Cosmos.State.AnalyticsAppSettingsChangeBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsAppSettingsChangeMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsAppSettingsChangeMutation>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppSettingsChangeMutation>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsProductViewPageResult>, Dorbeza.Cosmos.State.AnalyticsProductViewPageResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsProductViewPageResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IAnalyticsProductViewPageMutation>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsProductViewPageResult>, Dorbeza.Cosmos.State.AnalyticsProductViewPageBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IAnalyticsProductViewPageResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsProductViewPageResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsProductViewPageResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsProductViewPageMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsProductViewPageMutation>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsProductViewPageMutation>());
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsProductClosePageResult>, Dorbeza.Cosmos.State.AnalyticsProductClosePageResultFactory>();
            services.AddSingleton<StrawberryShake.IOperationResultDataFactory>(sp => sp
                .GetRequiredService<StrawberryShake.IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsProductClosePageResult>>());
            services.AddSingleton<StrawberryShake.IOperationRequestFactory>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.IAnalyticsProductClosePageMutation>());
            services.AddSingleton<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsProductClosePageResult>, Dorbeza.Cosmos.State.AnalyticsProductClosePageBuilder>();
            services.AddSingleton<StrawberryShake.IOperationExecutor<Dorbeza.Cosmos.IAnalyticsProductClosePageResult>>(sp => new StrawberryShake.OperationExecutor<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsProductClosePageResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<StrawberryShake.IOperationResultBuilder<System.Text.Json.JsonDocument, Dorbeza.Cosmos.IAnalyticsProductClosePageResult>>(),
                sp.GetRequiredService<StrawberryShake.IOperationStore>(),
                strategy));
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsProductClosePageMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsProductClosePageMutation>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.AnalyticsProductClosePageMutation>());
            services.AddSingleton<StrawberryShake.IEntityIdSerializer, Dorbeza.Cosmos.State.CosmosApiEntityIdFactory>();
            services.AddSingleton<Dorbeza.Cosmos.CosmosApi>();
            services.AddSingleton<Dorbeza.Cosmos.ICosmosApi>(sp => sp
                .GetRequiredService<Dorbeza.Cosmos.CosmosApi>());
            return services;
        }

        private class ClientServiceProvider
            : IServiceProvider
            , IDisposable
        {
            private readonly IServiceProvider _provider;

            public ClientServiceProvider(IServiceProvider provider)
            {
                _provider = provider;
            }

            public object? GetService(Type serviceType)
            {
                return _provider.GetService(serviceType);
            }

            public void Dispose()
            {
                if (_provider is IDisposable d)
                {
                    d.Dispose();
                }
            }
        }
    }
}
