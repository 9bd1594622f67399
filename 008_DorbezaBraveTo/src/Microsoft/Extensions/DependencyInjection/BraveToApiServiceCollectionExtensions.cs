/*
 * Registers a GraphQL client with dependency injection by keeping its services in a separate inner
 * container and exposing chosen services through the application's container. The inner
 * ServiceCollection is filled by ConfigureClient and built into a ClientServiceProvider only the
 * first time that singleton is resolved. Every other registration here is a forwarding singleton
 * that resolves the ClientServiceProvider and pulls the matching service out of it. The returned
 * builder carries both collections, so later configuration can reach the inner container.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using StrawberryShake;
using Dorbeza.BraveTo;
using Dorbeza.BraveTo.State;

namespace Microsoft.Extensions.DependencyInjection
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public static partial class BraveToApiServiceCollectionExtensions
    {
        /// <summary>
        /// The strategy defaults to NetworkOnly and is only handed to ConfigureClient when the
        /// inner container is built. Calling this twice creates a second inner container and a
        /// second set of registrations. For single-service resolution the last registration wins,
        /// so the later client's provider is the one that gets used.
        /// </summary>
        public static IClientBuilder<BraveToApiStoreAccessor> AddBraveToApi(
            this IServiceCollection services,
            ExecutionStrategy strategy = ExecutionStrategy.NetworkOnly)
        {
            // This collection is captured by the factory below and by the returned ClientBuilder.
            // Registrations added to it through the builder are seen only if they happen before
            // the ClientServiceProvider is first resolved. After that the built provider no longer
            // reads from the collection.
            var serviceCollection = new ServiceCollection();
            // The factory runs lazily and at most once, because the outer container caches
            // singleton instances. Building the inner provider therefore waits until a client
            // service is first requested, not when this method returns.
            services.AddSingleton(sp =>
            {
                // ConfigureClient runs before BuildServiceProvider. A built provider ignores
                // anything added to its collection afterward. The outer provider sp is passed in
                // so it can be used while the inner services are set up.
                ConfigureClient(sp, serviceCollection, strategy);
                // Wrapping the inner provider in a distinct type gives the outer container a
                // unique key for it. The forwarding factories below can then find it without
                // clashing with the outer IServiceProvider.
                return new ClientServiceProvider(serviceCollection.BuildServiceProvider());
            });
            // The accessor is assembled from five inner services, including every registered
            // operation request factory and result data factory. The repeated lookups all return
            // the same cached ClientServiceProvider, so they share one inner container.
            services.AddSingleton(sp => new BraveToApiStoreAccessor(
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IOperationStore>(),
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IEntityStore>(),
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IEntityIdSerializer>(),
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IEnumerable<IOperationRequestFactory>>(),
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IEnumerable<IOperationResultDataFactory>>()));

            // Each of these eight analytics mutations is exposed in the outer container by
            // forwarding to the inner one. The instance handed out is cached as an outer singleton
            // after its first resolution.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AnalyticsAppLaunchMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AnalyticsAppCloseMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AnalyticsAppForegroundedMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AnalyticsAppBackgroundedMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AnalyticsAppPageSwitchMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AnalyticsAppSettingsChangeMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AnalyticsProductViewPageMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AnalyticsProductClosePageMutation>());

            // Queries and mutations are forwarded in the same way from here to the end of the
            // list. A type not listed here can be resolved only from the inner provider, not from
            // the application's container.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<SearchElementsQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<RecentElementsQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ElementsForPackQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<PartnerDetailsQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ApplicationDownloadInfoQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<LibraryDownloadInfoQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<PluginDownloadInfoQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<HomePageQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AppsPageQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<PluginsPageQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<DorbezaSoundsPageQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ElementsPageQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ProductQueryQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<BetaProductsQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<InReviewProductsQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ProductSearchQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ProductSearchInlineQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ProductUpdatesQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ResolveProductQuery>());
// Mutations sit among the queries in this block. They get the same singleton forwarding, and order
// has no effect on resolution.
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AskSupportMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ReportBugMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ProductQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ZalraVexProductQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<PurchaseLicensePreviewQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<PurchaseLicenseMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<OrderStatusQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<PurchaseElementsPreviewQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<PurchaseElementsMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ProductReviewsQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<SubmitProductReviewMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<DeleteProductReviewMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<DevicesQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<CustomerProfileQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<StoreCountrySupportedQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<UpdateMarketingPreferenceMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<UpdateSharingWithPartnersPreferenceMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<CustomerLicensesQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<ProductLicensesQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<RefundCustomerLicenseMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<CancelCustomerLicenseMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<PaymentMethodsQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<WalletBalanceQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<WalletPricesQuery>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<AddToWalletMutation>());
services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<TipProductMutation>());

            // The concrete client class is forwarded as its own registration, separate from the
            // interface below.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<BraveToApi>());
            // The interface is resolved independently from the inner container. Whether it yields
            // the same object as the concrete registration depends on how the inner container maps
            // it.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IBraveToApi>());

            // The name "BraveToApi" identifies this client. Both collections are handed over, so
            // follow-up builder calls can add to the outer container or to the still-unbuilt inner
            // one.
            return new ClientBuilder<BraveToApiStoreAccessor>("BraveToApi", services, serviceCollection);
        }
    }
}
