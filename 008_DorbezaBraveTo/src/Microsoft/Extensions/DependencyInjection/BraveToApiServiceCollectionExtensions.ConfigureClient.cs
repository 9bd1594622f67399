/*
 * Fills a fresh service collection with everything a StrawberryShake GraphQL client needs. That
 * means a shared entity store and operation store, one HTTP connection backed by a named client
 * from the parent container, and a set of enum, scalar and input serializers gathered into one
 * resolver. For each of 53 operations it adds a result data factory, a JSON result builder, an
 * executor and the operation object itself. Every executor draws on the one connection and the one
 * operation store, and all of them get the same execution strategy. The root client object and an
 * entity id serializer come last, and the same collection is handed back. Factory lambdas run only
 * when the built provider first resolves their service, so their order here never decides whether
 * a dependency is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;

using Microsoft.Extensions.DependencyInjection.Extensions;
using Dorbeza.BraveTo;

namespace Microsoft.Extensions.DependencyInjection
{
    public static partial class BraveToApiServiceCollectionExtensions
    {
        /// <summary>
        /// Registers into services, a collection kept apart from the one behind parentServices. The
        /// sp in every lambda below is the provider built from services, so the only lookups made
        /// in parentServices are the HTTP client factory and the parent's serializers. Each
        /// executor lambda captures the strategy argument, so all 53 executors share it, and
        /// callers that omit it get CacheFirst. The collection keeps every repeated AddSingleton
        /// call for one service type: enumerating that type yields each in registration order,
        /// while a single resolution gets the last one.
        /// </summary>
        static IServiceCollection ConfigureClient(
            IServiceProvider parentServices,
            ServiceCollection services,
            ExecutionStrategy strategy = ExecutionStrategy.CacheFirst)
        {
            // TryAdd registers only when services holds no IEntityStore yet. A store placed there
            // before this call wins, and calling this method twice on one collection still leaves
            // a single store.
            services.TryAddSingleton<IEntityStore, EntityStore>();
            // The operation store is built on the entity store from the same provider, so both
            // singletons share one entity cache. Every executor registered below receives this one
            // operation store.
            services.TryAddSingleton<IOperationStore>(sp => 
                new OperationStore(sp.GetRequiredService<IEntityStore>()));

            // A single connection serves all executors. The lambda runs on the first resolution of
            // IHttpConnection, so if parentServices has no IHttpClientFactory, the
            // InvalidOperationException from GetRequiredService appears then rather than during
            // registration.
            services.AddSingleton<IHttpConnection>(sp =>
            {
                // Looked up in parentServices rather than sp, because this collection never
                // registers a client factory of its own.
                var clientFactory = parentServices.GetRequiredService<IHttpClientFactory>();
                // HttpConnection gets a delegate instead of a ready client, so a client named
                // "BraveToApi" is requested from the factory each time the delegate is invoked.
                // That named client's base address and handlers come from however that name is
                // configured in the parent container.
                return new HttpConnection(() => clientFactory.CreateClient("BraveToApi"));
            });

            // Enum serializers for this API's own types, 31 registrations down to the refund
            // result status. Each is a separate ISerializer registration, so all of them appear,
            // in this order, when IEnumerable<ISerializer> is resolved.
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.OperatingSystemSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.AppPageSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.ProductTypeSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.MusicalKeyModeSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.MusicalKeyRootSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.OrderDirectionSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.ElementSearchOrderByFieldSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.CountryCodeSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.CurrencyCodeSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.ProductVariantSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.ApplicationAssetTypeSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.PluginAssetTypeSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.ProductCardStyleSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.BillingCycleSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.ProductPageDynamicSectionCardStyleSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.ProductSearchOrderingSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.ProductSearchPriceFilterSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.ProductVersionTypeSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.ProductSearchOrderByFieldSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.HelpStatusSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.ProductRatingSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.LicenseTypeSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.TaxBehaviourSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.TaxTypeSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.PaymentMethodSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.OrderStatusSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.CheckoutResultStatusSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.CustomerLicenseTypeSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.CustomerLicenseStatusSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.RefundTypeSerializer>();
            services.AddSingleton<ISerializer, global::Dorbeza.BraveTo.RefundResultStatusSerializer>();
            // StrawberryShake's built-in scalar serializers, 16 registrations from string through
            // JSON. They go under the same ISerializer service type as the enum serializers above.
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.StringSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.BooleanSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.ByteSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.ShortSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.IntSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.LongSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.FloatSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.DecimalSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.UrlSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.UUIDSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.IdSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.DateTimeSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.DateSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.ByteArraySerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.TimeSpanSerializer>();
            services.AddSingleton<ISerializer, global::StrawberryShake.Serialization.JsonSerializer>();
            // Input value formatters, 10 of them, registered under ISerializer so the same
            // resolver holds them next to the enum and scalar serializers. In all, this collection
            // contributes 57 ISerializer entries: 31, then 16, then these 10.
            services.AddSingleton<ISerializer, Dorbeza.BraveTo.ElementSearchFilterInputInputValueFormatter>();
            services.AddSingleton<ISerializer, Dorbeza.BraveTo.ElementBpmRangeInputValueFormatter>();
            services.AddSingleton<ISerializer, Dorbeza.BraveTo.ElementMusicKeyFilterInputInputValueFormatter>();
            services.AddSingleton<ISerializer, Dorbeza.BraveTo.ElementSearchOrderByInputInputValueFormatter>();
            services.AddSingleton<ISerializer, Dorbeza.BraveTo.PagingInputInputValueFormatter>();
            services.AddSingleton<ISerializer, Dorbeza.BraveTo.ProductRefInputInputValueFormatter>();
            services.AddSingleton<ISerializer, Dorbeza.BraveTo.ProductSearchOrderByInputInputValueFormatter>();
            services.AddSingleton<ISerializer, Dorbeza.BraveTo.SystemInfoInputInputValueFormatter>();
            services.AddSingleton<ISerializer, Dorbeza.BraveTo.CheckoutLicenseInputInputValueFormatter>();
            services.AddSingleton<ISerializer, Dorbeza.BraveTo.ProductReviewTextInputInputValueFormatter>();
            
            // The resolver receives the parent's serializers first, followed by this collection's
            // 57. For example, a parent with 2 registered serializers yields 59 entries, with the
            // parent's 2 first. Resolving IEnumerable of a type with no registrations gives an
            // empty sequence, so a parent with none adds nothing. Concat is lazy, so both lists
            // are read only when the resolver enumerates the combined sequence.
            services.AddSingleton<ISerializerResolver>(sp =>
                new SerializerResolver(
                    parentServices.GetRequiredService<IEnumerable<ISerializer>>().Concat(
                sp.GetRequiredService<IEnumerable<ISerializer>>())));

            // Opens the AnalyticsAppLaunch mutation's registrations. Every later block repeats
            // this shape for another operation: a generic result data factory, a non-generic
            // forward, a request factory forward, a JSON result builder, an executor, a patcher,
            // and the operation class with its interface.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppLaunchResult>, global::Dorbeza.BraveTo.State.AnalyticsAppLaunchResultFactory>();
            // Forwards to the generic registration above, so both service types return one
            // instance. Resolving IEnumerable<IOperationResultDataFactory> lists one such forward
            // per operation, 53 in all, in the order of these blocks.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppLaunchResult>>());
            // The request factory is the operation object itself, reached through its interface.
            // This lambda compiles only because IAnalyticsAppLaunchMutation converts implicitly to
            // IOperationRequestFactory.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IAnalyticsAppLaunchMutation>());
            // The builder turns a JsonDocument response into the launch result. It is registered
            // by type, so the provider constructs it and fills its constructor arguments from sp.
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppLaunchResult>, global::Dorbeza.BraveTo.State.AnalyticsAppLaunchBuilder>();
            // The connection and operation store are resolved as soon as this executor is created.
            // The builder and patcher instead go through lambdas the executor can invoke later;
            // both are singletons, so every call hands back the same instance.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IAnalyticsAppLaunchResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppLaunchResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppLaunchResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            // Registered after the executor that needs it, which works because the executor's
            // lambda resolves it only once the provider exists. Every block adds another identical
            // registration, and a single resolution such as the executor's gets the last of them.
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            // The concrete class is the one real singleton. The interface registration below
            // forwards to it, so the class, the interface and the request factory entry above all
            // yield the same object.
            services.AddSingleton<AnalyticsAppLaunchMutation>();
            services.AddSingleton<IAnalyticsAppLaunchMutation>(sp => 
                sp.GetRequiredService<AnalyticsAppLaunchMutation>());

            // AnalyticsAppClose mutation. Like every operation here, its result factory and
            // builder come from the State namespace, keyed by its own result interface.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppCloseResult>, global::Dorbeza.BraveTo.State.AnalyticsAppCloseResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppCloseResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IAnalyticsAppCloseMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppCloseResult>, global::Dorbeza.BraveTo.State.AnalyticsAppCloseBuilder>();
            // Captures the method's strategy parameter, so this executor uses whatever the caller
            // passed, or CacheFirst when nothing was passed.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IAnalyticsAppCloseResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppCloseResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppCloseResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<AnalyticsAppCloseMutation>();
            // A forwarding lambda rather than a second AddSingleton<IAnalyticsAppCloseMutation,
            // AnalyticsAppCloseMutation>. That second form would construct a separate instance,
            // different from the one the request factory entry returns.
            services.AddSingleton<IAnalyticsAppCloseMutation>(sp => 
                sp.GetRequiredService<AnalyticsAppCloseMutation>());

            // AnalyticsAppForegrounded mutation. If any line of a block like this one were
            // removed, the executor or the operation would fail with GetRequiredService's
            // exception the first time that service is resolved.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppForegroundedResult>, global::Dorbeza.BraveTo.State.AnalyticsAppForegroundedResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppForegroundedResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IAnalyticsAppForegroundedMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppForegroundedResult>, global::Dorbeza.BraveTo.State.AnalyticsAppForegroundedBuilder>();
            // This executor, like all others, receives the single IHttpConnection singleton, so
            // every operation of this client sends through the same connection and the same named
            // client.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IAnalyticsAppForegroundedResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppForegroundedResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppForegroundedResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<AnalyticsAppForegroundedMutation>();
            services.AddSingleton<IAnalyticsAppForegroundedMutation>(sp => 
                sp.GetRequiredService<AnalyticsAppForegroundedMutation>());

            // AnalyticsAppBackgrounded mutation. The next line's forward resolves exactly
            // IOperationResultDataFactory<IAnalyticsAppBackgroundedResult>, so its type argument
            // must match this registration.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppBackgroundedResult>, global::Dorbeza.BraveTo.State.AnalyticsAppBackgroundedResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppBackgroundedResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IAnalyticsAppBackgroundedMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppBackgroundedResult>, global::Dorbeza.BraveTo.State.AnalyticsAppBackgroundedBuilder>();
            // The generic arguments pair JsonDocument with the backgrounded result. They must
            // match the builder registered just above, or the builder lambda's GetRequiredService
            // finds nothing when invoked.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IAnalyticsAppBackgroundedResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppBackgroundedResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppBackgroundedResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<AnalyticsAppBackgroundedMutation>();
            services.AddSingleton<IAnalyticsAppBackgroundedMutation>(sp => 
                sp.GetRequiredService<AnalyticsAppBackgroundedMutation>());

            // AnalyticsAppPageSwitch mutation, registered in the same order as the launch block.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppPageSwitchResult>, global::Dorbeza.BraveTo.State.AnalyticsAppPageSwitchResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppPageSwitchResult>>());
            // Adds one more IOperationRequestFactory entry. Enumerating that service resolves
            // every operation object through these forwards, one per block; this one is the fifth.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IAnalyticsAppPageSwitchMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppPageSwitchResult>, global::Dorbeza.BraveTo.State.AnalyticsAppPageSwitchBuilder>();
            // Registered as a singleton, so the executor is created at most once per provider. Its
            // lambdas keep sp captured for the later builder and patcher lookups.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IAnalyticsAppPageSwitchResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppPageSwitchResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppPageSwitchResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<AnalyticsAppPageSwitchMutation>();
            services.AddSingleton<IAnalyticsAppPageSwitchMutation>(sp => 
                sp.GetRequiredService<AnalyticsAppPageSwitchMutation>());

            // AnalyticsAppSettingsChange mutation. Its factory, builder and executor are all keyed
            // by IAnalyticsAppSettingsChangeResult, which keeps them apart from the other
            // operations' registrations of the same generic services.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeResult>, global::Dorbeza.BraveTo.State.AnalyticsAppSettingsChangeResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeResult>, global::Dorbeza.BraveTo.State.AnalyticsAppSettingsChangeBuilder>();
            // Gets the same operation store instance as every other executor. Whatever that store
            // records is therefore visible across operations, since one store sits on one entity
            // store.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsAppSettingsChangeResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<AnalyticsAppSettingsChangeMutation>();
            // The interface forward; code asking for IAnalyticsAppSettingsChangeMutation receives
            // the AnalyticsAppSettingsChangeMutation singleton.
            services.AddSingleton<IAnalyticsAppSettingsChangeMutation>(sp => 
                sp.GetRequiredService<AnalyticsAppSettingsChangeMutation>());

            // AnalyticsProductViewPage mutation, the seventh analytics block.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsProductViewPageResult>, global::Dorbeza.BraveTo.State.AnalyticsProductViewPageResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsProductViewPageResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IAnalyticsProductViewPageMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsProductViewPageResult>, global::Dorbeza.BraveTo.State.AnalyticsProductViewPageBuilder>();
            // The executor's generic result type decides which IOperationExecutor<T> consumers of
            // this operation receive; here that is IAnalyticsProductViewPageResult.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IAnalyticsProductViewPageResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsProductViewPageResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsProductViewPageResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<AnalyticsProductViewPageMutation>();
            // Shares the instance with the concrete registration on the line above, so any state
            // the operation object holds is shared between both lookups.
            services.AddSingleton<IAnalyticsProductViewPageMutation>(sp => 
                sp.GetRequiredService<AnalyticsProductViewPageMutation>());

            // AnalyticsProductClosePage mutation, the last of the eight analytics mutations. The
            // query blocks that follow use the same registrations; nothing here treats queries and
            // mutations differently.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsProductClosePageResult>, global::Dorbeza.BraveTo.State.AnalyticsProductClosePageResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAnalyticsProductClosePageResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IAnalyticsProductClosePageMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsProductClosePageResult>, global::Dorbeza.BraveTo.State.AnalyticsProductClosePageBuilder>();
            // The closing-page executor is created lazily like the rest. Until something resolves
            // IOperationExecutor<IAnalyticsProductClosePageResult> or the operation that uses it,
            // neither the connection nor the store is touched on its behalf.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IAnalyticsProductClosePageResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsProductClosePageResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAnalyticsProductClosePageResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<AnalyticsProductClosePageMutation>();
            // Last forward of the analytics group.
            services.AddSingleton<IAnalyticsProductClosePageMutation>(sp => 
                sp.GetRequiredService<AnalyticsProductClosePageMutation>());

            // SearchElements query, the first query block. Its request factory line below forwards
            // through ISearchElementsQuery, in the same way the mutation blocks forward through
            // their mutation interfaces.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ISearchElementsResult>, global::Dorbeza.BraveTo.State.SearchElementsResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ISearchElementsResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.ISearchElementsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ISearchElementsResult>, global::Dorbeza.BraveTo.State.SearchElementsBuilder>();
            // A query executor built exactly like the mutation executors above: same connection,
            // same operation store, same captured strategy.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.ISearchElementsResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ISearchElementsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ISearchElementsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            // Registered by type, so the provider builds SearchElementsQuery from sp, and anything
            // its constructor asks for must be registered in this collection.
            services.AddSingleton<SearchElementsQuery>();
            services.AddSingleton<ISearchElementsQuery>(sp => 
                sp.GetRequiredService<SearchElementsQuery>());

            // RecentElements query registrations.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IRecentElementsResult>, global::Dorbeza.BraveTo.State.RecentElementsResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IRecentElementsResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IRecentElementsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IRecentElementsResult>, global::Dorbeza.BraveTo.State.RecentElementsBuilder>();
            // The builder lambda resolves the RecentElements builder from sp each time it is
            // invoked; because that builder is a singleton, repeated invocations return one
            // object.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IRecentElementsResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IRecentElementsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IRecentElementsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<RecentElementsQuery>();
            // Interface forward for the recent elements query.
            services.AddSingleton<IRecentElementsQuery>(sp => 
                sp.GetRequiredService<RecentElementsQuery>());

            // ElementsForPack query. Its result interface, IElementsForPackResult, is the key
            // shared by the factory, builder and executor registrations in this block.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IElementsForPackResult>, global::Dorbeza.BraveTo.State.ElementsForPackResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IElementsForPackResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IElementsForPackQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IElementsForPackResult>, global::Dorbeza.BraveTo.State.ElementsForPackBuilder>();
            // If the ElementsForPack builder registration above were missing, this executor would
            // still be created; the failure would come only when its builder lambda is first
            // invoked.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IElementsForPackResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IElementsForPackResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IElementsForPackResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ElementsForPackQuery>();
            // Forward for the ElementsForPack query interface.
            services.AddSingleton<IElementsForPackQuery>(sp => 
                sp.GetRequiredService<ElementsForPackQuery>());

            // PartnerDetails query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPartnerDetailsResult>, global::Dorbeza.BraveTo.State.PartnerDetailsResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPartnerDetailsResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IPartnerDetailsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPartnerDetailsResult>, global::Dorbeza.BraveTo.State.PartnerDetailsBuilder>();
            // Gets the captured strategy like its siblings. Changing the default on the method
            // signature changes it for this and every other executor at once.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IPartnerDetailsResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPartnerDetailsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPartnerDetailsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<PartnerDetailsQuery>();
            // The PartnerDetails query interface forwards to its concrete singleton.
            services.AddSingleton<IPartnerDetailsQuery>(sp => 
                sp.GetRequiredService<PartnerDetailsQuery>());

            // ApplicationDownloadInfo query, the first of three download info queries whose
            // registrations differ only in their types.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IApplicationDownloadInfoResult>, global::Dorbeza.BraveTo.State.ApplicationDownloadInfoResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IApplicationDownloadInfoResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IApplicationDownloadInfoQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IApplicationDownloadInfoResult>, global::Dorbeza.BraveTo.State.ApplicationDownloadInfoBuilder>();
            // Executor for the application download info result, wired to the shared connection
            // and operation store.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IApplicationDownloadInfoResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IApplicationDownloadInfoResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IApplicationDownloadInfoResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ApplicationDownloadInfoQuery>();
            // Forward for IApplicationDownloadInfoQuery.
            services.AddSingleton<IApplicationDownloadInfoQuery>(sp => 
                sp.GetRequiredService<ApplicationDownloadInfoQuery>());

            // LibraryDownloadInfo query, the second download info block.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ILibraryDownloadInfoResult>, global::Dorbeza.BraveTo.State.LibraryDownloadInfoResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ILibraryDownloadInfoResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.ILibraryDownloadInfoQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ILibraryDownloadInfoResult>, global::Dorbeza.BraveTo.State.LibraryDownloadInfoBuilder>();
            // A distinct executor singleton from the application and plugin download info ones,
            // because its service type is closed over ILibraryDownloadInfoResult.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.ILibraryDownloadInfoResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ILibraryDownloadInfoResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ILibraryDownloadInfoResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<LibraryDownloadInfoQuery>();
            // Forward for ILibraryDownloadInfoQuery.
            services.AddSingleton<ILibraryDownloadInfoQuery>(sp => 
                sp.GetRequiredService<LibraryDownloadInfoQuery>());

            // PluginDownloadInfo query, the third download info block.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPluginDownloadInfoResult>, global::Dorbeza.BraveTo.State.PluginDownloadInfoResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPluginDownloadInfoResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IPluginDownloadInfoQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPluginDownloadInfoResult>, global::Dorbeza.BraveTo.State.PluginDownloadInfoBuilder>();
            // Executor for the plugin download info result. Its patcher lambda resolves the shared
            // IResultPatcher<JsonDocument> service, as all executors here do.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IPluginDownloadInfoResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPluginDownloadInfoResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPluginDownloadInfoResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<PluginDownloadInfoQuery>();
            // Forward for IPluginDownloadInfoQuery.
            services.AddSingleton<IPluginDownloadInfoQuery>(sp => 
                sp.GetRequiredService<PluginDownloadInfoQuery>());

            // HomePage query, the first of the page queries.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IHomePageResult>, global::Dorbeza.BraveTo.State.HomePageResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IHomePageResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IHomePageQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IHomePageResult>, global::Dorbeza.BraveTo.State.HomePageBuilder>();
            // The operation store argument is resolved eagerly when this executor is built, so
            // building it also builds the entity store if nothing has yet.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IHomePageResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IHomePageResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IHomePageResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<HomePageQuery>();
            // Forward for IHomePageQuery.
            services.AddSingleton<IHomePageQuery>(sp => 
                sp.GetRequiredService<HomePageQuery>());

            // AppsPage query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAppsPageResult>, global::Dorbeza.BraveTo.State.AppsPageResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAppsPageResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IAppsPageQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAppsPageResult>, global::Dorbeza.BraveTo.State.AppsPageBuilder>();
            // Apps page executor; the builder type argument IAppsPageResult must agree with the
            // AppsPageBuilder registration on the previous line.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IAppsPageResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAppsPageResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAppsPageResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<AppsPageQuery>();
            // Forward for IAppsPageQuery.
            services.AddSingleton<IAppsPageQuery>(sp => 
                sp.GetRequiredService<AppsPageQuery>());

            // PluginsPage query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPluginsPageResult>, global::Dorbeza.BraveTo.State.PluginsPageResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPluginsPageResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IPluginsPageQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPluginsPageResult>, global::Dorbeza.BraveTo.State.PluginsPageBuilder>();
            // Plugins page executor, resolved and constructed once per provider.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IPluginsPageResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPluginsPageResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPluginsPageResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<PluginsPageQuery>();
            // Forward for IPluginsPageQuery.
            services.AddSingleton<IPluginsPageQuery>(sp => 
                sp.GetRequiredService<PluginsPageQuery>());

            // DorbezaSoundsPage query; the names are used exactly as the generated types declare
            // them.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IDorbezaSoundsPageResult>, global::Dorbeza.BraveTo.State.DorbezaSoundsPageResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IDorbezaSoundsPageResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IDorbezaSoundsPageQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IDorbezaSoundsPageResult>, global::Dorbeza.BraveTo.State.DorbezaSoundsPageBuilder>();
            // Executor for the sounds page result, sharing the connection with every other
            // operation.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IDorbezaSoundsPageResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IDorbezaSoundsPageResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IDorbezaSoundsPageResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<DorbezaSoundsPageQuery>();
            // Forward for IDorbezaSoundsPageQuery.
            services.AddSingleton<IDorbezaSoundsPageQuery>(sp => 
                sp.GetRequiredService<DorbezaSoundsPageQuery>());

            // ElementsPage query, the last page query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IElementsPageResult>, global::Dorbeza.BraveTo.State.ElementsPageResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IElementsPageResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IElementsPageQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IElementsPageResult>, global::Dorbeza.BraveTo.State.ElementsPageBuilder>();
            // Elements page executor, wired like the others.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IElementsPageResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IElementsPageResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IElementsPageResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ElementsPageQuery>();
            // Forward for IElementsPageQuery.
            services.AddSingleton<IElementsPageQuery>(sp => 
                sp.GetRequiredService<ElementsPageQuery>());

            // ProductQuery query, whose result type is IProductQueryResult and whose operation
            // class is ProductQueryQuery. It stays separate from the Product query registered
            // later, which uses IProductResult, so the two blocks' generic registrations do not
            // overwrite each other.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductQueryResult>, global::Dorbeza.BraveTo.State.ProductQueryResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductQueryResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IProductQueryQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductQueryResult>, global::Dorbeza.BraveTo.State.ProductQueryBuilder>();
            // Executor closed over IProductQueryResult, not IProductResult.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IProductQueryResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductQueryResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductQueryResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ProductQueryQuery>();
            // Forward for IProductQueryQuery.
            services.AddSingleton<IProductQueryQuery>(sp => 
                sp.GetRequiredService<ProductQueryQuery>());

            // BetaProducts query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IBetaProductsResult>, global::Dorbeza.BraveTo.State.BetaProductsResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IBetaProductsResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IBetaProductsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IBetaProductsResult>, global::Dorbeza.BraveTo.State.BetaProductsBuilder>();
            // Beta products executor; like every executor here it is created through a factory
            // lambda rather than by type, because its constructor needs delegates and the strategy
            // value.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IBetaProductsResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IBetaProductsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IBetaProductsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<BetaProductsQuery>();
            // Forward for IBetaProductsQuery.
            services.AddSingleton<IBetaProductsQuery>(sp => 
                sp.GetRequiredService<BetaProductsQuery>());

            // InReviewProducts query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IInReviewProductsResult>, global::Dorbeza.BraveTo.State.InReviewProductsResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IInReviewProductsResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IInReviewProductsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IInReviewProductsResult>, global::Dorbeza.BraveTo.State.InReviewProductsBuilder>();
            // Executor for the in-review products result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IInReviewProductsResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IInReviewProductsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IInReviewProductsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<InReviewProductsQuery>();
            // Forward for IInReviewProductsQuery.
            services.AddSingleton<IInReviewProductsQuery>(sp => 
                sp.GetRequiredService<InReviewProductsQuery>());

            // ProductSearch query. Its inline variant, in the next block, has its own result type
            // and so its own factory, builder and executor.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductSearchResult>, global::Dorbeza.BraveTo.State.ProductSearchResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductSearchResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IProductSearchQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductSearchResult>, global::Dorbeza.BraveTo.State.ProductSearchBuilder>();
            // Product search executor, independent of the inline search executor but sharing its
            // connection and store.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IProductSearchResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductSearchResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductSearchResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ProductSearchQuery>();
            // Forward for IProductSearchQuery.
            services.AddSingleton<IProductSearchQuery>(sp => 
                sp.GetRequiredService<ProductSearchQuery>());

            // ProductSearchInline query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductSearchInlineResult>, global::Dorbeza.BraveTo.State.ProductSearchInlineResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductSearchInlineResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IProductSearchInlineQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductSearchInlineResult>, global::Dorbeza.BraveTo.State.ProductSearchInlineBuilder>();
            // Executor for the inline search result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IProductSearchInlineResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductSearchInlineResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductSearchInlineResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ProductSearchInlineQuery>();
            // Forward for IProductSearchInlineQuery.
            services.AddSingleton<IProductSearchInlineQuery>(sp => 
                sp.GetRequiredService<ProductSearchInlineQuery>());

            // ProductUpdates query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductUpdatesResult>, global::Dorbeza.BraveTo.State.ProductUpdatesResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductUpdatesResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IProductUpdatesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductUpdatesResult>, global::Dorbeza.BraveTo.State.ProductUpdatesBuilder>();
            // Product updates executor. Lazy builder resolution means its builder is constructed
            // only when the executor first asks for it.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IProductUpdatesResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductUpdatesResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductUpdatesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ProductUpdatesQuery>();
            // Forward for IProductUpdatesQuery.
            services.AddSingleton<IProductUpdatesQuery>(sp => 
                sp.GetRequiredService<ProductUpdatesQuery>());

            // ResolveProduct query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IResolveProductResult>, global::Dorbeza.BraveTo.State.ResolveProductResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IResolveProductResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IResolveProductQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IResolveProductResult>, global::Dorbeza.BraveTo.State.ResolveProductBuilder>();
            // Executor for the resolve product result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IResolveProductResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IResolveProductResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IResolveProductResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ResolveProductQuery>();
            // Forward for IResolveProductQuery.
            services.AddSingleton<IResolveProductQuery>(sp => 
                sp.GetRequiredService<ResolveProductQuery>());

            // AskSupport mutation. The mutations after the analytics group are interleaved with
            // queries, and each still gets a full block of its own.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAskSupportResult>, global::Dorbeza.BraveTo.State.AskSupportResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAskSupportResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IAskSupportMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAskSupportResult>, global::Dorbeza.BraveTo.State.AskSupportBuilder>();
            // This mutation's executor receives the same strategy value as the queries; no
            // argument here varies by operation kind.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IAskSupportResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAskSupportResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAskSupportResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<AskSupportMutation>();
            // Forward for IAskSupportMutation.
            services.AddSingleton<IAskSupportMutation>(sp => 
                sp.GetRequiredService<AskSupportMutation>());

            // ReportBug mutation.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IReportBugResult>, global::Dorbeza.BraveTo.State.ReportBugResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IReportBugResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IReportBugMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IReportBugResult>, global::Dorbeza.BraveTo.State.ReportBugBuilder>();
            // Executor for the report bug result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IReportBugResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IReportBugResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IReportBugResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ReportBugMutation>();
            // Forward for IReportBugMutation.
            services.AddSingleton<IReportBugMutation>(sp => 
                sp.GetRequiredService<ReportBugMutation>());

            // Product query, keyed by IProductResult, distinct from the ProductQuery block above.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductResult>, global::Dorbeza.BraveTo.State.ProductResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IProductQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductResult>, global::Dorbeza.BraveTo.State.ProductBuilder>();
            // Executor for IProductResult. A consumer asking for
            // IOperationExecutor<IProductQueryResult> gets the other executor, not this one.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IProductResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ProductQuery>();
            // Forward for IProductQuery.
            services.AddSingleton<IProductQuery>(sp => 
                sp.GetRequiredService<ProductQuery>());

            // ZalraVexProduct query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IZalraVexProductResult>, global::Dorbeza.BraveTo.State.ZalraVexProductResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IZalraVexProductResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IZalraVexProductQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IZalraVexProductResult>, global::Dorbeza.BraveTo.State.ZalraVexProductBuilder>();
            // Executor for the ZalraVexProduct result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IZalraVexProductResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IZalraVexProductResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IZalraVexProductResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ZalraVexProductQuery>();
            // Forward for IZalraVexProductQuery.
            services.AddSingleton<IZalraVexProductQuery>(sp => 
                sp.GetRequiredService<ZalraVexProductQuery>());

            // PurchaseLicensePreview query, registered as a query even though a purchase mutation
            // follows it.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseLicensePreviewResult>, global::Dorbeza.BraveTo.State.PurchaseLicensePreviewResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseLicensePreviewResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IPurchaseLicensePreviewQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPurchaseLicensePreviewResult>, global::Dorbeza.BraveTo.State.PurchaseLicensePreviewBuilder>();
            // Executor for the license preview result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IPurchaseLicensePreviewResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPurchaseLicensePreviewResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPurchaseLicensePreviewResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<PurchaseLicensePreviewQuery>();
            // Forward for IPurchaseLicensePreviewQuery.
            services.AddSingleton<IPurchaseLicensePreviewQuery>(sp => 
                sp.GetRequiredService<PurchaseLicensePreviewQuery>());

            // PurchaseLicense mutation.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseLicenseResult>, global::Dorbeza.BraveTo.State.PurchaseLicenseResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseLicenseResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IPurchaseLicenseMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPurchaseLicenseResult>, global::Dorbeza.BraveTo.State.PurchaseLicenseBuilder>();
            // Executor for the purchase license result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IPurchaseLicenseResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPurchaseLicenseResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPurchaseLicenseResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<PurchaseLicenseMutation>();
            // Forward for IPurchaseLicenseMutation.
            services.AddSingleton<IPurchaseLicenseMutation>(sp => 
                sp.GetRequiredService<PurchaseLicenseMutation>());

            // OrderStatus query. Its factory class is OrderStatus_1ResultFactory while the builder
            // is OrderStatusBuilder; what ties them together is the shared IOrderStatusResult type
            // argument, not the class names.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IOrderStatusResult>, global::Dorbeza.BraveTo.State.OrderStatus_1ResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IOrderStatusResult>>());
            // Goes through IOrderStatusQuery. The OrderStatusSerializer registered earlier is a
            // separate ISerializer entry and plays no part in this lookup.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IOrderStatusQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IOrderStatusResult>, global::Dorbeza.BraveTo.State.OrderStatusBuilder>();
            // Executor for IOrderStatusResult, using the builder registered just above.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IOrderStatusResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IOrderStatusResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IOrderStatusResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<OrderStatusQuery>();
            // Forward for IOrderStatusQuery.
            services.AddSingleton<IOrderStatusQuery>(sp => 
                sp.GetRequiredService<OrderStatusQuery>());

            // PurchaseElementsPreview query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult>, global::Dorbeza.BraveTo.State.PurchaseElementsPreviewResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IPurchaseElementsPreviewQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult>, global::Dorbeza.BraveTo.State.PurchaseElementsPreviewBuilder>();
            // Executor for the elements purchase preview result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<PurchaseElementsPreviewQuery>();
            // Forward for IPurchaseElementsPreviewQuery.
            services.AddSingleton<IPurchaseElementsPreviewQuery>(sp => 
                sp.GetRequiredService<PurchaseElementsPreviewQuery>());

            // PurchaseElements mutation.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseElementsResult>, global::Dorbeza.BraveTo.State.PurchaseElementsResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPurchaseElementsResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IPurchaseElementsMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPurchaseElementsResult>, global::Dorbeza.BraveTo.State.PurchaseElementsBuilder>();
            // Executor for the purchase elements result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IPurchaseElementsResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPurchaseElementsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPurchaseElementsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<PurchaseElementsMutation>();
            // Forward for IPurchaseElementsMutation.
            services.AddSingleton<IPurchaseElementsMutation>(sp => 
                sp.GetRequiredService<PurchaseElementsMutation>());

            // ProductReviews query, followed by the submit and delete review mutations.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductReviewsResult>, global::Dorbeza.BraveTo.State.ProductReviewsResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductReviewsResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IProductReviewsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductReviewsResult>, global::Dorbeza.BraveTo.State.ProductReviewsBuilder>();
            // Executor for the product reviews result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IProductReviewsResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductReviewsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductReviewsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ProductReviewsQuery>();
            // Forward for IProductReviewsQuery.
            services.AddSingleton<IProductReviewsQuery>(sp => 
                sp.GetRequiredService<ProductReviewsQuery>());

            // SubmitProductReview mutation.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ISubmitProductReviewResult>, global::Dorbeza.BraveTo.State.SubmitProductReviewResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ISubmitProductReviewResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.ISubmitProductReviewMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ISubmitProductReviewResult>, global::Dorbeza.BraveTo.State.SubmitProductReviewBuilder>();
            // Executor for the submit review result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.ISubmitProductReviewResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ISubmitProductReviewResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ISubmitProductReviewResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<SubmitProductReviewMutation>();
            // Forward for ISubmitProductReviewMutation.
            services.AddSingleton<ISubmitProductReviewMutation>(sp => 
                sp.GetRequiredService<SubmitProductReviewMutation>());

            // DeleteProductReview mutation.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IDeleteProductReviewResult>, global::Dorbeza.BraveTo.State.DeleteProductReviewResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IDeleteProductReviewResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IDeleteProductReviewMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IDeleteProductReviewResult>, global::Dorbeza.BraveTo.State.DeleteProductReviewBuilder>();
            // Executor for the delete review result, also backed by the shared operation store.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IDeleteProductReviewResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IDeleteProductReviewResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IDeleteProductReviewResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<DeleteProductReviewMutation>();
            // Forward for IDeleteProductReviewMutation.
            services.AddSingleton<IDeleteProductReviewMutation>(sp => 
                sp.GetRequiredService<DeleteProductReviewMutation>());

            // Devices query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IDevicesResult>, global::Dorbeza.BraveTo.State.DevicesResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IDevicesResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IDevicesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IDevicesResult>, global::Dorbeza.BraveTo.State.DevicesBuilder>();
            // Executor for the devices result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IDevicesResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IDevicesResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IDevicesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<DevicesQuery>();
            // Forward for IDevicesQuery.
            services.AddSingleton<IDevicesQuery>(sp => 
                sp.GetRequiredService<DevicesQuery>());

            // CustomerProfile query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ICustomerProfileResult>, global::Dorbeza.BraveTo.State.CustomerProfileResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ICustomerProfileResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.ICustomerProfileQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ICustomerProfileResult>, global::Dorbeza.BraveTo.State.CustomerProfileBuilder>();
            // Executor for the customer profile result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.ICustomerProfileResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ICustomerProfileResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ICustomerProfileResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<CustomerProfileQuery>();
            // Forward for ICustomerProfileQuery.
            services.AddSingleton<ICustomerProfileQuery>(sp => 
                sp.GetRequiredService<CustomerProfileQuery>());

            // StoreCountrySupported query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IStoreCountrySupportedResult>, global::Dorbeza.BraveTo.State.StoreCountrySupportedResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IStoreCountrySupportedResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IStoreCountrySupportedQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IStoreCountrySupportedResult>, global::Dorbeza.BraveTo.State.StoreCountrySupportedBuilder>();
            // Executor for the store country result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IStoreCountrySupportedResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IStoreCountrySupportedResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IStoreCountrySupportedResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<StoreCountrySupportedQuery>();
            // Forward for IStoreCountrySupportedQuery.
            services.AddSingleton<IStoreCountrySupportedQuery>(sp => 
                sp.GetRequiredService<StoreCountrySupportedQuery>());

            // UpdateMarketingPreference mutation.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IUpdateMarketingPreferenceResult>, global::Dorbeza.BraveTo.State.UpdateMarketingPreferenceResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IUpdateMarketingPreferenceResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IUpdateMarketingPreferenceMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IUpdateMarketingPreferenceResult>, global::Dorbeza.BraveTo.State.UpdateMarketingPreferenceBuilder>();
            // Executor for the marketing preference result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IUpdateMarketingPreferenceResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IUpdateMarketingPreferenceResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IUpdateMarketingPreferenceResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<UpdateMarketingPreferenceMutation>();
            // Forward for IUpdateMarketingPreferenceMutation.
            services.AddSingleton<IUpdateMarketingPreferenceMutation>(sp => 
                sp.GetRequiredService<UpdateMarketingPreferenceMutation>());

            // UpdateSharingWithPartnersPreference mutation.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceResult>, global::Dorbeza.BraveTo.State.UpdateSharingWithPartnersPreferenceResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceResult>, global::Dorbeza.BraveTo.State.UpdateSharingWithPartnersPreferenceBuilder>();
            // Executor for the sharing preference result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IUpdateSharingWithPartnersPreferenceResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<UpdateSharingWithPartnersPreferenceMutation>();
            // Forward for IUpdateSharingWithPartnersPreferenceMutation.
            services.AddSingleton<IUpdateSharingWithPartnersPreferenceMutation>(sp => 
                sp.GetRequiredService<UpdateSharingWithPartnersPreferenceMutation>());

            // CustomerLicenses query. The product licenses query in the next block has its own
            // result type and registrations.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ICustomerLicensesResult>, global::Dorbeza.BraveTo.State.CustomerLicensesResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ICustomerLicensesResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.ICustomerLicensesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ICustomerLicensesResult>, global::Dorbeza.BraveTo.State.CustomerLicensesBuilder>();
            // Executor for the customer licenses result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.ICustomerLicensesResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ICustomerLicensesResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ICustomerLicensesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<CustomerLicensesQuery>();
            // Forward for ICustomerLicensesQuery.
            services.AddSingleton<ICustomerLicensesQuery>(sp => 
                sp.GetRequiredService<CustomerLicensesQuery>());

            // ProductLicenses query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductLicensesResult>, global::Dorbeza.BraveTo.State.ProductLicensesResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IProductLicensesResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IProductLicensesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductLicensesResult>, global::Dorbeza.BraveTo.State.ProductLicensesBuilder>();
            // Executor for the product licenses result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IProductLicensesResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductLicensesResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IProductLicensesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ProductLicensesQuery>();
            // Forward for IProductLicensesQuery.
            services.AddSingleton<IProductLicensesQuery>(sp => 
                sp.GetRequiredService<ProductLicensesQuery>());

            // RefundCustomerLicense mutation.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IRefundCustomerLicenseResult>, global::Dorbeza.BraveTo.State.RefundCustomerLicenseResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IRefundCustomerLicenseResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IRefundCustomerLicenseMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IRefundCustomerLicenseResult>, global::Dorbeza.BraveTo.State.RefundCustomerLicenseBuilder>();
            // Executor for the refund result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IRefundCustomerLicenseResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IRefundCustomerLicenseResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IRefundCustomerLicenseResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<RefundCustomerLicenseMutation>();
            // Forward for IRefundCustomerLicenseMutation.
            services.AddSingleton<IRefundCustomerLicenseMutation>(sp => 
                sp.GetRequiredService<RefundCustomerLicenseMutation>());

            // CancelCustomerLicense mutation.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ICancelCustomerLicenseResult>, global::Dorbeza.BraveTo.State.CancelCustomerLicenseResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ICancelCustomerLicenseResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.ICancelCustomerLicenseMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ICancelCustomerLicenseResult>, global::Dorbeza.BraveTo.State.CancelCustomerLicenseBuilder>();
            // Executor for the cancel result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.ICancelCustomerLicenseResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ICancelCustomerLicenseResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ICancelCustomerLicenseResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<CancelCustomerLicenseMutation>();
            // Forward for ICancelCustomerLicenseMutation.
            services.AddSingleton<ICancelCustomerLicenseMutation>(sp => 
                sp.GetRequiredService<CancelCustomerLicenseMutation>());

            // PaymentMethods query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPaymentMethodsResult>, global::Dorbeza.BraveTo.State.PaymentMethodsResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IPaymentMethodsResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IPaymentMethodsQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPaymentMethodsResult>, global::Dorbeza.BraveTo.State.PaymentMethodsBuilder>();
            // Executor for the payment methods result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IPaymentMethodsResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPaymentMethodsResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IPaymentMethodsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<PaymentMethodsQuery>();
            // Forward for IPaymentMethodsQuery.
            services.AddSingleton<IPaymentMethodsQuery>(sp => 
                sp.GetRequiredService<PaymentMethodsQuery>());

            // WalletBalance query, the first of three wallet-related blocks.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IWalletBalanceResult>, global::Dorbeza.BraveTo.State.WalletBalanceResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IWalletBalanceResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IWalletBalanceQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IWalletBalanceResult>, global::Dorbeza.BraveTo.State.WalletBalanceBuilder>();
            // Executor for the wallet balance result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IWalletBalanceResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IWalletBalanceResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IWalletBalanceResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<WalletBalanceQuery>();
            // Forward for IWalletBalanceQuery.
            services.AddSingleton<IWalletBalanceQuery>(sp => 
                sp.GetRequiredService<WalletBalanceQuery>());

            // WalletPrices query.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IWalletPricesResult>, global::Dorbeza.BraveTo.State.WalletPricesResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IWalletPricesResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IWalletPricesQuery>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IWalletPricesResult>, global::Dorbeza.BraveTo.State.WalletPricesBuilder>();
            // Executor for the wallet prices result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IWalletPricesResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IWalletPricesResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IWalletPricesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<WalletPricesQuery>();
            // Forward for IWalletPricesQuery.
            services.AddSingleton<IWalletPricesQuery>(sp => 
                sp.GetRequiredService<WalletPricesQuery>());

            // AddToWallet mutation.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAddToWalletResult>, global::Dorbeza.BraveTo.State.AddToWalletResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.IAddToWalletResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.IAddToWalletMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAddToWalletResult>, global::Dorbeza.BraveTo.State.AddToWalletBuilder>();
            // Executor for the add to wallet result.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.IAddToWalletResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAddToWalletResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.IAddToWalletResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<AddToWalletMutation>();
            // Forward for IAddToWalletMutation.
            services.AddSingleton<IAddToWalletMutation>(sp => 
                sp.GetRequiredService<AddToWalletMutation>());

            // TipProduct mutation, the 53rd and last operation block. After it, the
            // IOperationResultDataFactory and IOperationRequestFactory enumerations each hold 53
            // entries.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ITipProductResult>, global::Dorbeza.BraveTo.State.TipProductResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ITipProductResult>>());
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Dorbeza.BraveTo.ITipProductMutation>());
            services.AddSingleton<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ITipProductResult>, global::Dorbeza.BraveTo.State.TipProductBuilder>();
            // The last executor. Because the strategy is captured by reference to the method
            // parameter, and nothing reassigns it, it holds the same value as in the first block.
            services.AddSingleton<IOperationExecutor<global::Dorbeza.BraveTo.ITipProductResult>>(sp => new OperationExecutor<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ITipProductResult>(
                sp.GetRequiredService<IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Dorbeza.BraveTo.ITipProductResult>>(),
                () => sp.GetRequiredService<IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<IOperationStore>(),
                strategy));
            // The last of 53 identical patcher registrations. This is the one a single resolution
            // of IResultPatcher<JsonDocument>, including every executor's patcher lambda, actually
            // returns.
            services.AddSingleton<IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<TipProductMutation>();
            // Forward for ITipProductMutation.
            services.AddSingleton<ITipProductMutation>(sp => 
                sp.GetRequiredService<TipProductMutation>());

            // The only IEntityIdSerializer registration in this collection, taken from the State
            // namespace, so any single resolution of that service gets this type.
            services.AddSingleton<IEntityIdSerializer, global::Dorbeza.BraveTo.State.BraveToApiEntityIdFactory>();
            // The root client singleton. The provider supplies its constructor from this
            // collection, which by this point holds every operation registered above.
            services.AddSingleton<BraveToApi>();
            // Forwards so that IBraveToApi and BraveToApi resolve to one instance.
            services.AddSingleton<IBraveToApi>(sp => sp.GetRequiredService<BraveToApi>());
            // Returns the same collection it was given, now filled in. Building a provider from it
            // is left to the caller.
            return services;
        }
    }
}
