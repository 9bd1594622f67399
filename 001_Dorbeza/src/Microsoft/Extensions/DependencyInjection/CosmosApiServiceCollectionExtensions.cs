/*
 * Registers a StrawberryShake GraphQL client with a dependency-injection container by building a
 * second, separate container for the client and exposing chosen services from it. AddCosmosApi
 * adds a parent singleton whose factory, the first time it is resolved, runs ConfigureClient on
 * the child collection, builds the child provider and wraps it in ClientServiceProvider. Every
 * other parent registration reaches into that wrapper. ConfigureClient fills the child with shared
 * stores, an HTTP connection, entity mappers and serializers. For each of nine operations it also
 * adds a result factory, a result builder, an executor and the operation itself. The parent
 * provider must be able to resolve IHttpClientFactory, because the child's HTTP connection asks
 * the parent for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using CoreSerializerResolver = StrawberryShake.Serialization.SerializerResolver;
using CosmosApi = Dorbeza.Cosmos.CosmosApi;

#nullable enable

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// Static extension class with no fields; all state lives in the collections and closures
    /// created by each AddCosmosApi call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public static class CosmosApiServiceCollectionExtensions
    {
        /// <summary>
        /// Entry point for host code. The strategy argument is captured once and handed to every
        /// operation executor, so all nine operations share one execution strategy, which defaults
        /// to CacheFirst. The returned builder receives the parent collection, the child collection
        /// and the name CosmosApi.
        /// </summary>
        public static IClientBuilder<Dorbeza.Cosmos.State.CosmosApiStoreAccessor> AddCosmosApi(
            this IServiceCollection services,
            ExecutionStrategy strategy = ExecutionStrategy.CacheFirst)
        {
            // The child collection is captured by the closure below and stays unbuilt until
            // ClientServiceProvider is first resolved, so anything added to it before that moment
            // ends up in the child provider.
            var clientServices = new ServiceCollection();
            // The service type is inferred from the lambda's return type, the private
            // ClientServiceProvider. Only this class can name that type, so nothing else can
            // resolve or replace the registration, and it does not clash with IServiceProvider
            // itself. As a singleton factory it runs once per parent provider, and it receives the
            // parent's provider so the child's lazy factories can reach parent services.
            services.AddSingleton(sp =>
            {
                // ConfigureClient must run before BuildServiceProvider, because building the
                // provider takes a snapshot of the registrations. Its returned collection is
                // ignored here because it is the same clientServices object.
                ConfigureClient(sp, clientServices, strategy);

                // Registrations added to clientServices after this call never reach the child
                // provider.
                return new ClientServiceProvider(clientServices.BuildServiceProvider());
            });

            // The store accessor is built in the parent from five child services. The two
            // IEnumerable resolves collect one request factory and one result data factory per
            // operation, nine of each, because ConfigureClient registers each of them under the
            // non-generic interface. Each GetRequiredService<ClientServiceProvider> call returns
            // the same singleton wrapper, so all five come from one child provider.
            services
                .AddSingleton(sp =>
                    new Dorbeza.Cosmos.State.CosmosApiStoreAccessor(
                        sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IOperationStore>(),
                        sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IEntityStore>(),
                        sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IEntityIdSerializer>(),
                        sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IEnumerable<IOperationRequestFactory>>(),
                        sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IEnumerable<IOperationResultDataFactory>>()));

            // This forwarding registration, and each one like it below, makes the parent hand out
            // the very instance the child holds as a singleton, rather than a second copy.
            // Resolving it from the parent triggers the lazy child build described above if that
            // has not happened yet.
            services
                .AddSingleton(sp =>
                    sp
                        .GetRequiredService<ClientServiceProvider>()
                        .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppLaunchMutation>());

            services
                .AddSingleton(sp =>
                    sp
                        .GetRequiredService<ClientServiceProvider>()
                        .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppCloseMutation>());

            services
                .AddSingleton(sp =>
                    sp
                        .GetRequiredService<ClientServiceProvider>()
                        .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppForegroundedMutation>());

            services
                .AddSingleton(sp =>
                    sp
                        .GetRequiredService<ClientServiceProvider>()
                        .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppBackgroundedMutation>());

            services
                .AddSingleton(sp =>
                    sp
                        .GetRequiredService<ClientServiceProvider>()
                        .GetRequiredService<Dorbeza.Cosmos.AnalyticsAppSettingsChangeMutation>());

            services
                .AddSingleton(sp =>
                    sp
                        .GetRequiredService<ClientServiceProvider>()
                        .GetRequiredService<Dorbeza.Cosmos.AnalyticsProductViewPageMutation>());

            services
                .AddSingleton(sp =>
                    sp
                        .GetRequiredService<ClientServiceProvider>()
                        .GetRequiredService<Dorbeza.Cosmos.AnalyticsProductClosePageMutation>());

            // The two query operations are exposed the same way as the seven mutations above.
            services
                .AddSingleton(sp =>
                    sp
                        .GetRequiredService<ClientServiceProvider>()
                        .GetRequiredService<Dorbeza.Cosmos.SearchLibrariesQuery>());

            services
                .AddSingleton(sp =>
                    sp
                        .GetRequiredService<ClientServiceProvider>()
                        .GetRequiredService<Dorbeza.Cosmos.LibraryDownloadInfoQuery>());

            // CosmosApi is forwarded under both its concrete type and its interface. Inside the
            // child the interface already forwards to the concrete singleton, so both parent
            // registrations yield one object.
            services
                .AddSingleton(sp =>
                    sp
                        .GetRequiredService<ClientServiceProvider>()
                        .GetRequiredService<CosmosApi>());

            services
                .AddSingleton(sp =>
                    sp
                        .GetRequiredService<ClientServiceProvider>()
                        .GetRequiredService<Dorbeza.Cosmos.ICosmosApi>());

            // The name CosmosApi matches the named HttpClient that the child's HTTP connection
            // requests from the parent's IHttpClientFactory.
            return new ClientBuilder<Dorbeza.Cosmos.State.CosmosApiStoreAccessor>("CosmosApi", services, clientServices);
        }

        /// <summary>
        /// Fills the child collection. parentServices is used only inside factory lambdas, so
        /// nothing is resolved from the parent while registrations are being added; parent lookups
        /// happen only when the HTTP connection or the serializer resolver is first resolved from
        /// the child. The strategy default here is unused, because the one caller always passes the
        /// value it received.
        /// </summary>
        private static IServiceCollection ConfigureClient(
            IServiceProvider parentServices,
            ServiceCollection services,
            ExecutionStrategy strategy = ExecutionStrategy.CacheFirst)
        {
            // shared services
            services.TryAddSingleton<IEntityStore, EntityStore>();
            // TryAdd keeps any store already registered in the child collection. The operation
            // store is built on the same IEntityStore singleton, so cached operation results and
            // normalized entities share one store.
            services.TryAddSingleton<IOperationStore>(sp => new OperationStore(sp.GetRequiredService<IEntityStore>()));
            // A plain AddSingleton, unlike the stores above. For a single resolve the last
            // IHttpConnection registration wins, and this one is added after anything placed in
            // the child collection before the first resolution.
            services.AddSingleton<IHttpConnection>(sp =>
            {
                // Resolved from the parent when the connection is first built. GetRequiredService
                // throws if the parent has no IHttpClientFactory, for example if the host never
                // registered HTTP client support.
                var clientFactory = parentServices.GetRequiredService<IHttpClientFactory>();
                // The name selects the HttpClient configuration registered under CosmosApi in the
                // parent. The lambda is passed instead of a client instance, so the connection
                // decides when to call CreateClient.
                return new HttpConnection(() => clientFactory.CreateClient("CosmosApi"));
            });

            // entity handlers
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.ProductApplicationEntity, Dorbeza.Cosmos.SearchLibraries_Products_search_Items_ProductApplication>, Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductApplicationFromProductApplicationEntityMapper>();
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.ProductElementPackEntity, Dorbeza.Cosmos.SearchLibraries_Products_search_Items_ProductElementPack>, Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductElementPackFromProductElementPackEntityMapper>();
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.ProductLibraryEntity, Dorbeza.Cosmos.SearchLibraries_Products_search_Items_ProductLibrary>, Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductLibraryFromProductLibraryEntityMapper>();
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.ProductPluginEntity, Dorbeza.Cosmos.SearchLibraries_Products_search_Items_ProductPlugin>, Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductPluginFromProductPluginEntityMapper>();
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.ProductProjectEntity, Dorbeza.Cosmos.SearchLibraries_Products_search_Items_ProductProject>, Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductProjectFromProductProjectEntityMapper>();
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.ProductTutorialEntity, Dorbeza.Cosmos.SearchLibraries_Products_search_Items_ProductTutorial>, Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_ProductTutorialFromProductTutorialEntityMapper>();
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.PartnerInfoEntity, Dorbeza.Cosmos.SearchLibraries_Products_search_Items_Partner_PartnerInfo>, Dorbeza.Cosmos.State.SearchLibraries_Products_search_Items_Partner_PartnerInfoFromPartnerInfoEntityMapper>();
            // The second mapper group targets the LibraryDownloadInfo result types. The same
            // entity types appear in the group above with different target types, and the two-type
            // generic key keeps each pair a separate registration instead of replacing the first.
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.ProductApplicationEntity, Dorbeza.Cosmos.LibraryDownloadInfo_Product_ProductApplication>, Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductApplicationFromProductApplicationEntityMapper>();
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.ProductElementPackEntity, Dorbeza.Cosmos.LibraryDownloadInfo_Product_ProductElementPack>, Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductElementPackFromProductElementPackEntityMapper>();
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.ProductLibraryEntity, Dorbeza.Cosmos.LibraryDownloadInfo_Product_ProductLibrary>, Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductLibraryFromProductLibraryEntityMapper>();
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.ProductPluginEntity, Dorbeza.Cosmos.LibraryDownloadInfo_Product_ProductPlugin>, Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductPluginFromProductPluginEntityMapper>();
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.ProductProjectEntity, Dorbeza.Cosmos.LibraryDownloadInfo_Product_ProductProject>, Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductProjectFromProductProjectEntityMapper>();
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.ProductTutorialEntity, Dorbeza.Cosmos.LibraryDownloadInfo_Product_ProductTutorial>, Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_ProductTutorialFromProductTutorialEntityMapper>();
            // LibraryInstrumentEntity has a mapper only for the LibraryDownloadInfo shape, not for
            // SearchLibraries.
            services.AddSingleton<IEntityMapper<Dorbeza.Cosmos.State.LibraryInstrumentEntity, Dorbeza.Cosmos.LibraryDownloadInfo_Product_Instruments_LibraryInstrument>, Dorbeza.Cosmos.State.LibraryDownloadInfo_Product_Instruments_LibraryInstrumentFromLibraryInstrumentEntityMapper>();
            // input serializers
            services.AddSingleton<ISerializer, Dorbeza.Cosmos.OperatingSystemSerializer>();
            // Together with the operating-system serializer above, these three are schema-specific
            // enum serializers; the rest are StrawberryShake's scalar serializers. All are
            // registered under ISerializer, so they can be resolved together as one enumerable.
            services.AddSingleton<ISerializer, Dorbeza.Cosmos.ProductTypeSerializer>();
            services.AddSingleton<ISerializer, Dorbeza.Cosmos.ProductPreviewAssetTypeSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.StringSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.BooleanSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.ByteSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.ShortSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.IntSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.LongSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.FloatSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.DecimalSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.UrlSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.UUIDSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.IdSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.DateTimeSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.DateSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.ByteArraySerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.TimeSpanSerializer>();
            services.AddSingleton<ISerializer, StrawberryShake.Serialization.JsonSerializer>();
            // The resolver receives the parent's serializers first, followed by the child's.
            // Resolving IEnumerable<ISerializer> from a parent that registers none yields an empty
            // sequence, so the child's list is then used alone. This lets host code add or
            // override scalar serializers in the parent container.
            services.AddSingleton<ISerializerResolver>(sp =>
            {
                return new CoreSerializerResolver(
                    parentServices
                        .GetRequiredService<IEnumerable<ISerializer>>()
                        .Concat(
                            sp.GetRequiredService<IEnumerable<ISerializer>>()));
            });
            // Each operation uses this seven-part block. The result data factory is registered
            // under its generic interface and again under the non-generic one through a forwarding
            // lambda, so both keys reach one instance, and the store accessor's enumerable
            // includes it.
            services.AddSingleton<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppLaunchResult>, Dorbeza.Cosmos.State.AnalyticsAppLaunchResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppLaunchResult>>());
            // The request factory forwards to the operation interface, which forwards in turn to
            // the concrete operation singleton registered at the end of this block. All three keys
            // therefore reach one object. Registration order within the block does not matter,
            // because every lambda resolves lazily.
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<Dorbeza.Cosmos.IAnalyticsAppLaunchMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppLaunchResult>, Dorbeza.Cosmos.State.AnalyticsAppLaunchBuilder>();
            // The connection and the operation store are resolved when the executor is created.
            // The result builder and the patcher are passed as lambdas, so they are resolved only
            // when the executor calls them. strategy is the value captured from AddCosmosApi.
            services.AddSingleton<IOperationExecutor<Dorbeza.Cosmos.IAnalyticsAppLaunchResult>>(
                sp =>
                {
                    return new OperationExecutor<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppLaunchResult>(
                        sp.GetRequiredService<IHttpConnection>(),
                        () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppLaunchResult>>(),
                        () => sp.GetRequiredService<IResultPatcher<JsonDocument>>(),
                        sp.GetRequiredService<IOperationStore>(),
                        strategy);
                });
            // The same patcher registration is repeated in every block. A single resolve returns
            // the last registration, and every copy is JsonResultPatcher, so the executors get the
            // same type whichever copy is used.
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            // The concrete mutation is registered as a self-bound singleton, so its constructor
            // dependencies come from the child container.
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsAppLaunchMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsAppLaunchMutation>(sp => sp.GetRequiredService<Dorbeza.Cosmos.AnalyticsAppLaunchMutation>());

            // The AppClose mutation uses the same block: data factory, request factory, builder,
            // executor, patcher and operation.
            services.AddSingleton<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppCloseResult>, Dorbeza.Cosmos.State.AnalyticsAppCloseResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppCloseResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<Dorbeza.Cosmos.IAnalyticsAppCloseMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppCloseResult>, Dorbeza.Cosmos.State.AnalyticsAppCloseBuilder>();
            services.AddSingleton<IOperationExecutor<Dorbeza.Cosmos.IAnalyticsAppCloseResult>>(
                sp =>
                {
                    return new OperationExecutor<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppCloseResult>(
                        sp.GetRequiredService<IHttpConnection>(),
                        () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppCloseResult>>(),
                        () => sp.GetRequiredService<IResultPatcher<JsonDocument>>(),
                        sp.GetRequiredService<IOperationStore>(),
                        strategy);
                });
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsAppCloseMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsAppCloseMutation>(sp => sp.GetRequiredService<Dorbeza.Cosmos.AnalyticsAppCloseMutation>());

            // The AppForegrounded mutation block follows the same pattern and resolution order as
            // the blocks above.
            services.AddSingleton<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>, Dorbeza.Cosmos.State.AnalyticsAppForegroundedResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<Dorbeza.Cosmos.IAnalyticsAppForegroundedMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>, Dorbeza.Cosmos.State.AnalyticsAppForegroundedBuilder>();
            services.AddSingleton<IOperationExecutor<Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>>(
                sp =>
                {
                    return new OperationExecutor<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>(
                        sp.GetRequiredService<IHttpConnection>(),
                        () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppForegroundedResult>>(),
                        () => sp.GetRequiredService<IResultPatcher<JsonDocument>>(),
                        sp.GetRequiredService<IOperationStore>(),
                        strategy);
                });
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsAppForegroundedMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsAppForegroundedMutation>(sp => sp.GetRequiredService<Dorbeza.Cosmos.AnalyticsAppForegroundedMutation>());

            // The AppBackgrounded mutation block is wired in the same way.
            services.AddSingleton<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>, Dorbeza.Cosmos.State.AnalyticsAppBackgroundedResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<Dorbeza.Cosmos.IAnalyticsAppBackgroundedMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>, Dorbeza.Cosmos.State.AnalyticsAppBackgroundedBuilder>();
            services.AddSingleton<IOperationExecutor<Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>>(
                sp =>
                {
                    return new OperationExecutor<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>(
                        sp.GetRequiredService<IHttpConnection>(),
                        () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppBackgroundedResult>>(),
                        () => sp.GetRequiredService<IResultPatcher<JsonDocument>>(),
                        sp.GetRequiredService<IOperationStore>(),
                        strategy);
                });
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsAppBackgroundedMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsAppBackgroundedMutation>(sp => sp.GetRequiredService<Dorbeza.Cosmos.AnalyticsAppBackgroundedMutation>());

            // The AppSettingsChange mutation block is wired in the same way.
            services.AddSingleton<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>, Dorbeza.Cosmos.State.AnalyticsAppSettingsChangeResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<Dorbeza.Cosmos.IAnalyticsAppSettingsChangeMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>, Dorbeza.Cosmos.State.AnalyticsAppSettingsChangeBuilder>();
            services.AddSingleton<IOperationExecutor<Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>>(
                sp =>
                {
                    return new OperationExecutor<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>(
                        sp.GetRequiredService<IHttpConnection>(),
                        () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsAppSettingsChangeResult>>(),
                        () => sp.GetRequiredService<IResultPatcher<JsonDocument>>(),
                        sp.GetRequiredService<IOperationStore>(),
                        strategy);
                });
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsAppSettingsChangeMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsAppSettingsChangeMutation>(sp => sp.GetRequiredService<Dorbeza.Cosmos.AnalyticsAppSettingsChangeMutation>());

            // The ProductViewPage mutation block is wired in the same way.
            services.AddSingleton<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsProductViewPageResult>, Dorbeza.Cosmos.State.AnalyticsProductViewPageResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsProductViewPageResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<Dorbeza.Cosmos.IAnalyticsProductViewPageMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsProductViewPageResult>, Dorbeza.Cosmos.State.AnalyticsProductViewPageBuilder>();
            services.AddSingleton<IOperationExecutor<Dorbeza.Cosmos.IAnalyticsProductViewPageResult>>(
                sp =>
                {
                    return new OperationExecutor<JsonDocument, Dorbeza.Cosmos.IAnalyticsProductViewPageResult>(
                        sp.GetRequiredService<IHttpConnection>(),
                        () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsProductViewPageResult>>(),
                        () => sp.GetRequiredService<IResultPatcher<JsonDocument>>(),
                        sp.GetRequiredService<IOperationStore>(),
                        strategy);
                });
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsProductViewPageMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsProductViewPageMutation>(sp => sp.GetRequiredService<Dorbeza.Cosmos.AnalyticsProductViewPageMutation>());

            // The ProductClosePage mutation block is the last mutation block; the two query blocks
            // follow.
            services.AddSingleton<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsProductClosePageResult>, Dorbeza.Cosmos.State.AnalyticsProductClosePageResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<Dorbeza.Cosmos.IAnalyticsProductClosePageResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<Dorbeza.Cosmos.IAnalyticsProductClosePageMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsProductClosePageResult>, Dorbeza.Cosmos.State.AnalyticsProductClosePageBuilder>();
            services.AddSingleton<IOperationExecutor<Dorbeza.Cosmos.IAnalyticsProductClosePageResult>>(
                sp =>
                {
                    return new OperationExecutor<JsonDocument, Dorbeza.Cosmos.IAnalyticsProductClosePageResult>(
                        sp.GetRequiredService<IHttpConnection>(),
                        () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.IAnalyticsProductClosePageResult>>(),
                        () => sp.GetRequiredService<IResultPatcher<JsonDocument>>(),
                        sp.GetRequiredService<IOperationStore>(),
                        strategy);
                });
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<Dorbeza.Cosmos.AnalyticsProductClosePageMutation>();
            services.AddSingleton<Dorbeza.Cosmos.IAnalyticsProductClosePageMutation>(sp => sp.GetRequiredService<Dorbeza.Cosmos.AnalyticsProductClosePageMutation>());

            // Query blocks are wired exactly like the mutation blocks; only the operation and
            // result types differ, and the request factory forwards to the query interface.
            services.AddSingleton<IOperationResultDataFactory<Dorbeza.Cosmos.ISearchLibrariesResult>, Dorbeza.Cosmos.State.SearchLibrariesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<Dorbeza.Cosmos.ISearchLibrariesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<Dorbeza.Cosmos.ISearchLibrariesQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.ISearchLibrariesResult>, Dorbeza.Cosmos.State.SearchLibrariesBuilder>();
            services.AddSingleton<IOperationExecutor<Dorbeza.Cosmos.ISearchLibrariesResult>>(
                sp =>
                {
                    // This executor gets the same shared operation store and the same strategy as
                    // the mutation executors, so all operations share cached state.
                    return new OperationExecutor<JsonDocument, Dorbeza.Cosmos.ISearchLibrariesResult>(
                        sp.GetRequiredService<IHttpConnection>(),
                        () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.ISearchLibrariesResult>>(),
                        () => sp.GetRequiredService<IResultPatcher<JsonDocument>>(),
                        sp.GetRequiredService<IOperationStore>(),
                        strategy);
                });
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<Dorbeza.Cosmos.SearchLibrariesQuery>();
            services.AddSingleton<Dorbeza.Cosmos.ISearchLibrariesQuery>(sp => sp.GetRequiredService<Dorbeza.Cosmos.SearchLibrariesQuery>());

            // The LibraryDownloadInfo query block completes the nine request factories and nine
            // result data factories that the store accessor collects.
            services.AddSingleton<IOperationResultDataFactory<Dorbeza.Cosmos.ILibraryDownloadInfoResult>, Dorbeza.Cosmos.State.LibraryDownloadInfoResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<Dorbeza.Cosmos.ILibraryDownloadInfoResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<Dorbeza.Cosmos.ILibraryDownloadInfoQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.ILibraryDownloadInfoResult>, Dorbeza.Cosmos.State.LibraryDownloadInfoBuilder>();
            services.AddSingleton<IOperationExecutor<Dorbeza.Cosmos.ILibraryDownloadInfoResult>>(
                sp =>
                {
                    return new OperationExecutor<JsonDocument, Dorbeza.Cosmos.ILibraryDownloadInfoResult>(
                        sp.GetRequiredService<IHttpConnection>(),
                        () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, Dorbeza.Cosmos.ILibraryDownloadInfoResult>>(),
                        () => sp.GetRequiredService<IResultPatcher<JsonDocument>>(),
                        sp.GetRequiredService<IOperationStore>(),
                        strategy);
                });
            services.AddSingleton<IResultPatcher<JsonDocument>, JsonResultPatcher>();
            services.AddSingleton<Dorbeza.Cosmos.LibraryDownloadInfoQuery>();
            services.AddSingleton<Dorbeza.Cosmos.ILibraryDownloadInfoQuery>(sp => sp.GetRequiredService<Dorbeza.Cosmos.LibraryDownloadInfoQuery>());
            // The entity ID serializer is one of the five child services the parent's store
            // accessor factory requires.
            services.AddSingleton<IEntityIdSerializer, Dorbeza.Cosmos.State.CosmosApiEntityIdFactory>();
            // The client facade is a child singleton; the interface registration forwards to it,
            // so both keys reach one instance.
            services.AddSingleton<CosmosApi>();
            services.AddSingleton<Dorbeza.Cosmos.ICosmosApi>(sp => sp.GetRequiredService<CosmosApi>());

            // Returns the same collection it received; the caller ignores it.
            return services;
        }

        /// <summary>
        /// Wraps the built child provider under a private type so the parent can hold it as a
        /// singleton. The parent container disposes the disposable singletons its factories create,
        /// so disposing the parent also reaches this wrapper and, through it, the child's
        /// singletons.
        /// </summary>
        private sealed class ClientServiceProvider : IServiceProvider, IDisposable
        {
            /// <summary>
            /// This is the child provider built from clientServices. It is never replaced after
            /// construction.
            /// </summary>
            private readonly IServiceProvider _provider;

            public ClientServiceProvider(IServiceProvider provider)
            {
                _provider = provider;
            }

            /// <summary>
            /// Passes every lookup straight to the child provider. A type not registered in the
            /// child returns null, and the extension method GetRequiredService turns that null into
            /// an exception.
            /// </summary>
            public object? GetService(Type serviceType)
            {
                return _provider.GetService(serviceType);
            }

            /// <summary>
            /// The child ServiceProvider built by BuildServiceProvider is disposable. Disposing it
            /// disposes the disposable singletons the child created, such as the stores and the
            /// HTTP connection, if those types implement IDisposable.
            /// </summary>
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
