/*
 * Builds the typed result of an elements-page query from plain data records: a product-pages
 * configuration holding a list of sections, each section holding product cards, and each card
 * holding a product with its partner, licenses, prices, assets and previews. Create accepts only
 * an ElementsPageResultInfo, picks a snapshot, and hands the configuration record to a chain of
 * private mappers that each call the next one down the tree. Single-type records are checked by an
 * exact ordinal match on __typename, while records with several kinds are dispatched by a switch
 * on their runtime class. A missing required value raises ArgumentNullException and an unknown
 * type raises NotSupportedException, so any bad node stops the whole result from being built. The
 * chosen snapshot is passed unchanged into every mapper, but none of the mappers shown reads from
 * it.
 */
#nullable enable

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsPageResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<ElementsPageResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Entity store, read only when Create is called without a snapshot, to supply its current
        /// snapshot at that moment.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        /// <summary>
        /// Rejects a null store at construction, so the snapshot fallback in Create can read the
        /// store without a null check of its own.
        /// </summary>
        public ElementsPageResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <inheritdoc />
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Dorbeza.BraveTo.IElementsPageResult);

        /// <inheritdoc />
        public global::Dorbeza.BraveTo.ElementsPageResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A snapshot passed by the caller is used as is; only a null one is replaced by the
            // store's current snapshot. Whichever is chosen here is the single snapshot passed to
            // every mapper below, so every nested object in one result receives the same snapshot.
            snapshot ??= _entityStore.CurrentSnapshot;
            // The pattern match fails both for any other IOperationResultDataInfo implementation
            // and for a null dataInfo, and both cases fall through to the ArgumentException below
            // instead of a null dereference.
            if (dataInfo is global::Dorbeza.BraveTo.State.ElementsPageResultInfo Info)
            {
                // The result holds exactly one mapped configuration; all the sections, cards and
                // products beneath it are produced by the recursive mapping started here.
                return new global::Dorbeza.BraveTo.ElementsPageResult(
                    MapNonNullableIElementsPage_Product_pages_configuration(
                        Info.Product_pages_configuration, snapshot)
                );
            }
            // Reached only when dataInfo is not an ElementsPageResultInfo, meaning this factory
            // was given info that belongs to a different operation.
            throw new global::System.ArgumentException("ElementsPageResultInfo expected.");
        }

        /// <summary>
        /// Maps the root configuration record. It accepts the record only when __typename is
        /// exactly "ProductPagesConfiguration"; the comparison is ordinal and so case-sensitive,
        /// meaning "productPagesConfiguration" would be rejected with NotSupportedException. Its
        /// sections list is required and is mapped element by element.
        /// </summary>
        private global::Dorbeza.BraveTo.IElementsPage_Product_pages_configuration MapNonNullableIElementsPage_Product_pages_configuration(
            global::Dorbeza.BraveTo.State.ProductPagesConfigurationData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Placeholder; the one branch that does not throw always assigns it before the return,
            // so callers never receive this initial value.
            global::Dorbeza.BraveTo.IElementsPage_Product_pages_configuration Instance = null!;

            if (data.__typename.Equals("ProductPagesConfiguration", global::System.StringComparison.Ordinal))
            {
                // A null ElementsPageSections is rejected here, before the list mapper is called;
                // the list mapper repeats the null check for its other callers.
                Instance = new global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ProductPagesConfiguration(
                    MapNonNullableIElementsPage_Product_pages_configuration_ElementsPageSectionsNonNullableArray(
                        data.ElementsPageSections ?? throw new global::System.ArgumentNullException(), snapshot
                    )
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Maps the section list in order, one output item per input item. An empty input gives an
        /// empty list, a null input throws ArgumentNullException, and if any one section throws, no
        /// partial list is returned because the exception leaves the loop.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IElementsPage_Product_pages_configuration_ElementsPageSections> MapNonNullableIElementsPage_Product_pages_configuration_ElementsPageSectionsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A new list is built on each call, so the returned list is never the input list
            // object itself.
            var l1 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IElementsPage_Product_pages_configuration_ElementsPageSections>();

            foreach (global::Dorbeza.BraveTo.State.IProductPageSectionData item in list)
            {
                l1.Add(
                    MapNonNullableIElementsPage_Product_pages_configuration_ElementsPageSections(
                        item, snapshot));
            }

            return l1;
        }

        /// <summary>
        /// Maps one section by its runtime class, Dynamic or Regular. A null section matches
        /// neither type pattern and reaches the default branch, so it raises NotSupportedException,
        /// not ArgumentNullException.
        /// </summary>
        private global::Dorbeza.BraveTo.IElementsPage_Product_pages_configuration_ElementsPageSections MapNonNullableIElementsPage_Product_pages_configuration_ElementsPageSections(
            global::Dorbeza.BraveTo.State.IProductPageSectionData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IElementsPage_Product_pages_configuration_ElementsPageSections Instance = null!;

            switch (data)
            {
                case global::Dorbeza.BraveTo.State.ProductPageSectionDynamicData DynamicData:
                    // The three nullable value fields are checked before the constructor call
                    // because reading .Value on an empty Nullable would throw
                    // InvalidOperationException; these checks turn that into
                    // ArgumentNullException. They run in this order, and all of them run before
                    // the Title check inside the argument list.
                    if (DynamicData.DynamicCardStyle is null)
                    {
                        throw new global::System.ArgumentNullException();
                    }
                    if (DynamicData.Ordering is null)
                    {
                        throw new global::System.ArgumentNullException();
                    }
                    if (DynamicData.PriceFilter is null)
                    {
                        throw new global::System.ArgumentNullException();
                    }
                    // Arguments are evaluated left to right, so Title is checked, then the card
                    // list is mapped, then the checked nullable values are unwrapped. IsShuffled,
                    // PartnerId and ProductType are passed on without any check. Dynamic sections
                    // map their cards with the plain card mapper, while Regular sections use the
                    // _1 variant.
                    Instance = new global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionDynamic(
                        DynamicData.Title ?? throw new global::System.ArgumentNullException(),
                        DynamicData.DynamicCardStyle.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(
                            DynamicData.ProductCards, snapshot
                        ),
                        DynamicData.IsShuffled,
                        DynamicData.Ordering.Value,
                        DynamicData.PartnerId,
                        DynamicData.PriceFilter.Value,
                        DynamicData.ProductType);
                    break;
                // Regular sections need only Title and CardStyle; unlike the Dynamic case they
                // carry no ordering, partner, price filter or product type.
                case global::Dorbeza.BraveTo.State.ProductPageSectionRegularData RegularData:
                    // CardStyle is checked before the constructor call for the same reason as the
                    // Dynamic fields: an empty Nullable would otherwise fail on .Value with a
                    // different exception.
                    if (RegularData.CardStyle is null)
                    {
                        throw new global::System.ArgumentNullException();
                    }
                    // Cards are mapped with the _1 mapper, which reads the same card records as
                    // the Dynamic path but builds instances of the _1 card interface, so the two
                    // section kinds expose distinct card types.
                    Instance = new global::Dorbeza.BraveTo.ElementsPage_Product_pages_configuration_ElementsPageSections_ProductPageSectionRegular(
                        RegularData.Title ?? throw new global::System.ArgumentNullException(),
                        RegularData.CardStyle.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(
                            RegularData.ProductCards, snapshot
                        ),
                        RegularData.IsShuffled);
                    break;
                default:
                    // Any IProductPageSectionData class not listed above, as well as a null item,
                    // ends here; a new section kind needs its own case or every page that contains
                    // it fails.
                    throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Card list mapper used by Dynamic sections. It has the same rules as the section list:
        /// null input throws, empty input gives an empty list, order is kept, and one failing card
        /// aborts the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var l1 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>();

            foreach (global::Dorbeza.BraveTo.State.IProductCardData item in list)
            {
                l1.Add(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(
                        item, snapshot));
            }

            return l1;
        }

        /// <summary>
        /// Maps one card by its runtime class into one of five card kinds. Every kind requires
        /// CoverImageUrl, IconImageUrl and Title, checked in that order as the arguments are
        /// evaluated, so a card missing both icon and title reports the icon. Every kind maps its
        /// Product through the shared product mapper.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(
            global::Dorbeza.BraveTo.State.IProductCardData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards Instance = null!;
            switch (data)
            {
                case global::Dorbeza.BraveTo.State.ProductCardCompactData CompactData:
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact(
                        CompactData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        CompactData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        CompactData.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            CompactData.Product, snapshot
                        )
                    );
                    break;
                // Element-pack cards add ElementPackProps, which are mapped after the product; a
                // product failure is therefore reported before any problem in the props.
                case global::Dorbeza.BraveTo.State.ProductCardElementPackData ElementPackData:
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack(
                        ElementPackData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        ElementPackData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        ElementPackData.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            ElementPackData.Product, snapshot
                        ), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
                            ElementPackData.ElementPackProps, snapshot
                        ));
                    break;
                // Hero cards add HeroProps, mapped after the product, where only Text is required.
                case global::Dorbeza.BraveTo.State.ProductCardHeroData HeroData:
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero(
                        HeroData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        HeroData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        HeroData.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            HeroData.Product, snapshot
                        ), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
                            HeroData.HeroProps, snapshot
                        ));
                    break;
                // Large and Regular cards carry only the three common fields plus the product, so
                // these two cases differ only in the class they construct.
                case global::Dorbeza.BraveTo.State.ProductCardLargeData LargeData:
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge(
                        LargeData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        LargeData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        LargeData.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            LargeData.Product, snapshot
                        ));
                    break;
                case global::Dorbeza.BraveTo.State.ProductCardRegularData RegularData:
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular(
                        RegularData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        RegularData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        RegularData.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            RegularData.Product, snapshot
                        ));
                    break;
                default:
                    // Reached for an unlisted card class or a null card, since type patterns never
                    // match null.
                    throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Maps a product by its runtime class into one of six kinds. Every kind first checks
        /// ProductType, then Id, maps Partner, passes Subtitle through unchecked, and maps Licenses
        /// with the list mapper that allows null. The kinds differ only in their extra fields:
        /// application assets and app props; previews and a required LatestVersion; a required
        /// LatestVersion and DownloadSize; plugin assets and effect props; or nothing more for
        /// projects and tutorials.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
            global::Dorbeza.BraveTo.State.IProductData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product Instance = null!;
            switch (data)
            {
                case global::Dorbeza.BraveTo.State.ProductApplicationData ApplicationData:
                    // ProductType is a nullable value field, so it is checked explicitly before
                    // .Value is read, for the same reason as the section and card style fields.
                    if (ApplicationData.ProductType is null)
                    {
                        throw new global::System.ArgumentNullException();
                    }
                    // Applications add a required, non-null AppAssets list and optional WinProps,
                    // which map to null when absent. Because the arguments run left to right, a
                    // bad partner is reported before any license, asset or props problem.
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication(
                        ApplicationData.Id ?? throw new global::System.ArgumentNullException(),
                        ApplicationData.ProductType.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                            ApplicationData.Partner, snapshot
                        ),
                        ApplicationData.Subtitle,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                            ApplicationData.Licenses, snapshot
                        ),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(
                            ApplicationData.AppAssets, snapshot
                        ),
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(
                            ApplicationData.WinProps, snapshot
                        ));
                    break;
                case global::Dorbeza.BraveTo.State.ProductElementPackData ElementPackData:
                    if (ElementPackData.ProductType is null)
                    {
                        throw new global::System.ArgumentNullException();
                    }
                    // LatestVersion is the last argument, so it is checked only after the previews
                    // have mapped; a pack with a bad preview and no version reports the preview.
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack(
                        ElementPackData.Id ?? throw new global::System.ArgumentNullException(),
                        ElementPackData.ProductType.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                            ElementPackData.Partner, snapshot
                        ),
                        ElementPackData.Subtitle,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                            ElementPackData.Licenses, snapshot
                        ),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(
                            ElementPackData.Previews, snapshot
                        ), ElementPackData.LatestVersion
                        ?? throw new global::System.ArgumentNullException());
                    break;
                case global::Dorbeza.BraveTo.State.ProductLibraryData LibraryData:
                    if (LibraryData.ProductType is null)
                    {
                        throw new global::System.ArgumentNullException();
                    }
                    // LatestVersion is required here too, while DownloadSize is passed through as
                    // given with no check.
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary(
                        LibraryData.Id ?? throw new global::System.ArgumentNullException(),
                        LibraryData.ProductType.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                            LibraryData.Partner, snapshot
                        ),
                        LibraryData.Subtitle,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                            LibraryData.Licenses, snapshot
                        ), LibraryData.LatestVersion ?? throw new global::System.ArgumentNullException(),
                        LibraryData.DownloadSize);
                    break;
                case global::Dorbeza.BraveTo.State.ProductPluginData PluginData:
                    if (PluginData.ProductType is null)
                    {
                        throw new global::System.ArgumentNullException();
                    }
                    // Plugins use the plugin-asset list mapper and the WinProps_1 mapper, which
                    // accepts a "WinEffectProps" record, not the "WinAppProps" record used by
                    // applications.
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin(
                        PluginData.Id ?? throw new global::System.ArgumentNullException(),
                        PluginData.ProductType.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                            PluginData.Partner, snapshot
                        ),
                        PluginData.Subtitle,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                            PluginData.Licenses, snapshot
                        ),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(
                            PluginData.PluginAssets, snapshot
                        ),
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(
                            PluginData.WinProps, snapshot
                        ));
                    break;
                case global::Dorbeza.BraveTo.State.ProductProjectData ProjectData:
                    if (ProjectData.ProductType is null)
                    {
                        throw new global::System.ArgumentNullException();
                    }
                    // Projects and tutorials build only the five common values; any other fields
                    // their records may hold are not read here.
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject(
                        ProjectData.Id ?? throw new global::System.ArgumentNullException(),
                        ProjectData.ProductType.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                            ProjectData.Partner, snapshot
                        ),
                        ProjectData.Subtitle,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                            ProjectData.Licenses, snapshot
                        ));
                    break;
                case global::Dorbeza.BraveTo.State.ProductTutorialData TutorialData:
                    if (TutorialData.ProductType is null)
                    {
                        throw new global::System.ArgumentNullException();
                    }
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial(
                        TutorialData.Id ?? throw new global::System.ArgumentNullException(),
                        TutorialData.ProductType.Value,
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                            TutorialData.Partner, snapshot
                        ),
                        TutorialData.Subtitle,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                            TutorialData.Licenses, snapshot
                        ));
                    break;
                default:
                    // Reached for an unlisted product class or a null product; there is no
                    // fallback to a generic product object.
                    throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Maps the partner. It requires __typename "PartnerInfo" under an ordinal match and a
        /// non-null Name, and it builds an object holding only that name.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
            global::Dorbeza.BraveTo.State.PartnerInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner Instance = null!;

            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner_PartnerInfo(
                    data.Name ?? throw new global::System.ArgumentNullException()
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Unlike the other list mappers, this one returns null for a null license list instead of
        /// throwing, so a product with no license list keeps null. An empty list still gives an
        /// empty list, and each element is still strictly mapped.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            var l1 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>();

            foreach (global::Dorbeza.BraveTo.State.IProductLicenseData item in list)
            {
                l1.Add(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(
                        item, snapshot));
            }

            return l1;
        }

        /// <summary>
        /// Maps one license by runtime class, purchase or subscription. Both require Id. The
        /// subscription case also requires BillingCycle, checked before Id. Both map Price through
        /// a mapper that returns null for a missing price.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(
            global::Dorbeza.BraveTo.State.IProductLicenseData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses Instance = null!;
            switch (data)
            {
                case global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData PurchaseLicenseData:
                    // Purchase licenses use the plain price mapper while subscriptions use
                    // Price_1; both read LicensePricesData the same way and differ only in the
                    // interface they produce.
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductPurchaseLicense(
                        PurchaseLicenseData.Id ?? throw new global::System.ArgumentNullException(),
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
                            PurchaseLicenseData.Price, snapshot
                        ));
                    break;
                case global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData SubscriptionLicenseData:
                    // BillingCycle is checked before its .Value is read further down, so a missing
                    // cycle gives ArgumentNullException, not the InvalidOperationException that an
                    // empty Nullable would throw.
                    if (SubscriptionLicenseData.BillingCycle is null)
                    {
                        throw new global::System.ArgumentNullException();
                    }
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(
                        SubscriptionLicenseData.Id ?? throw new global::System.ArgumentNullException(), SubscriptionLicenseData.BillingCycle.Value,
                        MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
                            SubscriptionLicenseData.Price, snapshot
                        ));
                    break;
                default:
                    // Any other license class, or a null element in the license list, ends here.
                    throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Maps a license's price block. A null block returns null, so price is optional. A present
        /// block must have __typename "LicensePrices" and a non-null BasePrice; DiscountPrice is
        /// optional and maps to null when absent.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
            global::Dorbeza.BraveTo.State.LicensePricesData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price Instance = null!;

            // The null case has already returned above, so this test reduces to the ordinal
            // __typename comparison, and a mismatch throws.
            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                // BasePrice goes through the mapper that requires a value and DiscountPrice
                // through the one that allows null; both accept the same "LicensePrice" record
                // type.
                Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new global::System.ArgumentNullException(),
                        snapshot
                    ), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data.DiscountPrice, snapshot
                    )
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Maps the base price. It requires __typename "LicensePrice", a non-null Amount and a
        /// non-null Currency, while FormattedPrice and TrialDays are passed on unchecked, in that
        /// order.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
            global::Dorbeza.BraveTo.State.LicensePriceData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice Instance = null!;

            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
                    data.Amount ?? throw new global::System.ArgumentNullException(),
                    data.Currency ?? throw new global::System.ArgumentNullException(), data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Maps the discount price from the same LicensePriceData type as the base price, but the
        /// null-checks differ: null data gives null, only Amount is required, and Currency is not
        /// passed on at all. So a discount record with no currency maps successfully, while the
        /// same record used as a base price would throw.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
            global::Dorbeza.BraveTo.State.LicensePriceData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice Instance = null!;

            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
                    data.Amount ?? throw new global::System.ArgumentNullException(), data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Same logic as the plain price mapper, applied to subscription licenses. It reuses the
        /// same base-price and discount mappers, so only the outer object type differs from the
        /// purchase path.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
            global::Dorbeza.BraveTo.State.LicensePricesData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 Instance = null!;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(data.BasePrice ?? throw new global::System.ArgumentNullException(),
                        snapshot
                    ), MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data.DiscountPrice, snapshot
                    )
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Maps an application's asset list. Null throws here, since applications require it; empty
        /// gives empty; order is kept, and one bad asset fails the product.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var l1 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets>();

            foreach (global::Dorbeza.BraveTo.State.ApplicationAssetInfoData item in list)
            {
                l1.Add(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(
                        item, snapshot));
            }

            return l1;
        }

        /// <summary>
        /// Requires __typename "ApplicationAssetInfo" and a non-null AssetType; PackageFileSize and
        /// Version pass through unchecked.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(
            global::Dorbeza.BraveTo.State.ApplicationAssetInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets Instance = null!;

            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(
                    data.AssetType ?? throw new global::System.ArgumentNullException(),
                    data.PackageFileSize, data.Version
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Maps an application's optional props: null gives null, otherwise __typename must be
        /// "WinAppProps". ApplicationId is passed through without a null check.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(
            global::Dorbeza.BraveTo.State.WinAppPropsData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps Instance = null!;

            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps(
                    data.ApplicationId);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Maps an element pack's preview list. It is required, so null throws, and it keeps order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var l1 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews>();

            foreach (global::Dorbeza.BraveTo.State.IProductPreviewData item in list)
            {
                l1.Add(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(
                        item, snapshot));
            }

            return l1;
        }

        /// <summary>
        /// Maps one preview by runtime class: audio, image or video. Each kind requires its
        /// AssetFileUrl, and the three cases differ only in which preview class is built. A null or
        /// unlisted preview raises NotSupportedException.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(
            global::Dorbeza.BraveTo.State.IProductPreviewData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews Instance = null!;

            switch (data)
            {
                case global::Dorbeza.BraveTo.State.ProductPreviewAudioData AudioData:
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio(
                        AudioData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
                    break;
                case global::Dorbeza.BraveTo.State.ProductPreviewImageData ImageData:
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewImage(
                        ImageData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
                    break;
                case global::Dorbeza.BraveTo.State.ProductPreviewVideoData VideoData:
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewVideo(
                        VideoData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
                    break;
                default:
                    throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Maps a plugin's asset list. It is required like the application asset list and follows
        /// the same empty, order and failure rules.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var l1 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets>();

            foreach (global::Dorbeza.BraveTo.State.PluginAssetInfoData item in list)
            {
                l1.Add(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(
                        item, snapshot));
            }

            return l1;
        }

        /// <summary>
        /// Requires __typename "PluginAssetInfo" and a non-null AssetType; PackageFileSize and
        /// Version pass through as given.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(
            global::Dorbeza.BraveTo.State.PluginAssetInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets Instance = null!;

            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo(
                    data.AssetType ?? throw new global::System.ArgumentNullException(),
                    data.PackageFileSize, data.Version
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Maps a plugin's optional props: null gives null, otherwise __typename must be
        /// "WinEffectProps". A "WinAppProps" record here would raise NotSupportedException even
        /// though it carries the same ApplicationId field.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(
            global::Dorbeza.BraveTo.State.WinEffectPropsData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }
            
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 Instance = null!;

            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinEffectProps(
                    data.ApplicationId);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Maps the extra data of an element-pack card. It requires __typename
        /// "ProductCardElementPackProps" and both CardImageUrl and CardVideoUrl, checked image
        /// first.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
            global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps Instance = null!;

            if (data.__typename.Equals("ProductCardElementPackProps", global::System.StringComparison.Ordinal))
            {
                Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps(
                    data.CardImageUrl ?? throw new global::System.ArgumentNullException(),
                    data.CardVideoUrl ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Maps the extra data of a hero card. It requires __typename "ProductCardHeroProps" and a
        /// non-null Text; ImageFileUrl and VideoFileUrl may be null and are passed through as
        /// given.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
            global::Dorbeza.BraveTo.State.ProductCardHeroPropsData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps Instance = null!;

            if (data.__typename.Equals("ProductCardHeroProps", global::System.StringComparison.Ordinal))
            {
                Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps(
                    data.ImageFileUrl, data.Text ?? throw new global::System.ArgumentNullException(),
                    data.VideoFileUrl
                );
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Card list mapper used only by Regular sections; its null, empty, order and failure rules
        /// match the plain card list mapper.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var l1 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>();

            foreach (global::Dorbeza.BraveTo.State.IProductCardData item in list)
            {
                l1.Add(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(
                        item, snapshot));
            }

            return l1;
        }

        /// <summary>
        /// Mirrors the plain card mapper case for case, with the same five kinds and the same
        /// required fields, but constructs the _1 card classes. Products, element-pack props and
        /// hero props still go through the shared mappers, so those nested objects are of the same
        /// types under both section kinds, and a change to card rules has to be made in both card
        /// mappers.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(
            global::Dorbeza.BraveTo.State.IProductCardData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 Instance = null!;
            switch (data)
            {
                case global::Dorbeza.BraveTo.State.ProductCardCompactData CompactData:
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1(
                        CompactData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        CompactData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        CompactData.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            CompactData.Product, snapshot
                        )
                    );
                    break;
                case global::Dorbeza.BraveTo.State.ProductCardElementPackData ElementPackData:
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1(
                        ElementPackData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        ElementPackData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        ElementPackData.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            ElementPackData.Product, snapshot
                        ), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
                            ElementPackData.ElementPackProps, snapshot
                        ));
                    break;
                case global::Dorbeza.BraveTo.State.ProductCardHeroData HeroData:
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1(
                        HeroData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        HeroData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        HeroData.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            HeroData.Product, snapshot
                        ), MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
                            HeroData.HeroProps, snapshot
                        ));
                    break;
                case global::Dorbeza.BraveTo.State.ProductCardLargeData LargeData:
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1(
                        LargeData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        LargeData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        LargeData.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            LargeData.Product, snapshot
                        ));
                    break;
                case global::Dorbeza.BraveTo.State.ProductCardRegularData RegularData:
                    Instance = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1(
                        RegularData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                        RegularData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                        RegularData.Title ?? throw new global::System.ArgumentNullException(),
                        MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                            RegularData.Product, snapshot
                        ));
                    break;
                default:
                    // As in the plain card mapper, an unlisted card class or a null card ends
                    // here.
                    throw new global::System.NotSupportedException();
            }

            return Instance;
        }

        /// <summary>
        /// Entry point for callers that see only the non-generic interface. It forwards to the
        /// typed Create, which keeps the same snapshot fallback and info check, and returns the
        /// result as object.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot) => Create(dataInfo, snapshot);
    }
}
