/*
 * Turns the stored data of a home-page query result into the read-only result model, one object at
 * a time, from the top configuration down to each price and asset. Create settles on an
 * entity-store snapshot, checks that it was given a HomePageResultInfo, and hands the product
 * pages configuration to a chain of private Map methods. Each Map method builds one model object
 * from one data object and calls the next mappers for its children (sections, cards, products,
 * partners, licenses, prices, assets, previews and props), passing the same snapshot down every
 * call. The concrete model type is chosen either by an ordinal comparison of the data's __typename
 * with a fixed name or by matching the data's runtime class. An unknown kind raises
 * NotSupportedException and a missing required value raises ArgumentNullException, so one bad item
 * anywhere fails the whole result instead of being skipped. The non-generic interface Create
 * forwards to the typed Create.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Internal;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Text.Json;
using StrawberryShake.Json;
using System.IO;
using System.Net.Http;
using StrawberryShake.Transport.Http;
using StrawberryShake.Http;
using HotChocolate.Language;
using Dorbeza.BraveTo;
using Dorbeza.BraveTo.State;
using StrawberryShake.Json.Serialization;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// The factory type for <see cref="HomePageResult"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class HomePageResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.HomePageResult>
    {
        /// <summary>
        /// The store is read in one place only: Create falls back to its CurrentSnapshot when the
        /// caller passes no snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public HomePageResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // The store is rejected here if null, so Create can read _entityStore.CurrentSnapshot
            // later without a check of its own.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// The untyped interface reports the IHomePageResult interface as its result type, while
        /// the typed Create below returns the concrete HomePageResult class that is built from the
        /// same data.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IHomePageResult);

        /// <inheritdoc />
        public global::Dorbeza.BraveTo.HomePageResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            // The snapshot parameter is optional. When it is omitted, the store's current snapshot
            // is taken once, at this point, and that single snapshot is then passed to every
            // nested mapper, so the whole result is built against one view of the store.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Only a HomePageResultInfo carries the Product_pages_configuration field the mappers
            // need. Any other IOperationResultDataInfo implementation, including null, fails the
            // pattern and falls through to the ArgumentException below.
            if (dataInfo is global::Dorbeza.BraveTo.State.HomePageResultInfo resultInfo)
            {
                // The result wraps exactly one configuration object. Its mapper is a NonNullable
                // variant that reads __typename on the data directly, so the configuration is
                // expected to be present in the info.
                return new global::Dorbeza.BraveTo.HomePageResult(
                    MapNonNullableIHomePage_Product_pages_configuration(
                        resultInfo.Product_pages_configuration, snapshot));
            }

            // This is reached for every dataInfo that is not a HomePageResultInfo. The message
            // names the expected type, and no partial result is returned.
            throw new global::System.ArgumentException("HomePageResultInfo expected.");
        }

        /// <summary>
        /// Maps the top configuration object. The data is not null-checked, and its concrete model
        /// is chosen by comparing __typename with one fixed name. For example, a __typename of
        /// "ProductPagesConfiguration" builds the configuration model, and any other value, even
        /// one that differs only in letter case, throws NotSupportedException.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration MapNonNullableIHomePage_Product_pages_configuration(
            global::Dorbeza.BraveTo.State.ProductPagesConfigurationData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The null start value never escapes: the branch below either assigns a model or
            // throws, so this method never returns null.
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration retVal = null;

            // StringComparison.Ordinal makes the match exact and case-sensitive, with no culture
            // rules. The same kind of comparison is used by every __typename check in this class.
            if (data.__typename.Equals("ProductPagesConfiguration", global::System.StringComparison.Ordinal))
            {
                // HomePageSections is required. A null list throws ArgumentNullException before
                // the list mapper runs. That exception, like the others here, is created without a
                // parameter name, so the message does not say which field was missing.
                retVal = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_ProductPagesConfiguration(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSectionsNonNullableArray(data.HomePageSections ?? throw new global::System.ArgumentNullException(), snapshot));
            }
            else
            {
                // Any __typename other than the exact expected name ends the mapping here, and no
                // fallback model is built.
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        /// <summary>
        /// Maps the required list of page sections. A null list throws, an empty list gives an
        /// empty result list, and the sections are mapped one by one in input order. If any element
        /// fails, the exception propagates and nothing is returned for the list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections> MapNonNullableIHomePage_Product_pages_configuration_HomePageSectionsNonNullableArray(
             global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPageSectionData> list,
             global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A fresh List is built instead of reusing the input, so the result holds model
            // objects rather than data objects. Its indices match the input: three sections in
            // give three section models out, at positions 0, 1 and 2.
            var retVal0 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections>();

            foreach (global::Dorbeza.BraveTo.State.IProductPageSectionData retVal1 in list)
            {
                retVal0.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections(
                    retVal1, snapshot));
            }

            return retVal0;
        }

        /// <summary>
        /// Maps one section by testing its runtime class, not a __typename string. The two known
        /// kinds are tested in order, the dynamic section first and then the regular one. Any other
        /// implementation of IProductPageSectionData throws NotSupportedException.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections MapNonNullableIHomePage_Product_pages_configuration_HomePageSections(
            global::Dorbeza.BraveTo.State.IProductPageSectionData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections retVal2;

            // The pattern variable shares its name with its type. Inside this branch, the name
            // refers to the data instance.
            if (data is global::Dorbeza.BraveTo.State.ProductPageSectionDynamicData ProductPageSectionDynamicData)
            {
                // DynamicCardStyle, Ordering and PriceFilter must each hold a value. They are
                // checked before the constructor call, so the later !.Value reads only run on
                // present values, and a missing one surfaces as ArgumentNullException rather than
                // a failure inside .Value.
                if (!(ProductPageSectionDynamicData.DynamicCardStyle is not null))
                {
                    throw new global::System.ArgumentNullException();
                }
                if (!(ProductPageSectionDynamicData.Ordering is not null))
                {
                    throw new global::System.ArgumentNullException();
                }
                if (!(ProductPageSectionDynamicData.PriceFilter is not null))
                {
                    throw new global::System.ArgumentNullException();
                }

                // Title is required and is checked during argument evaluation, which runs left to
                // right, so a null Title throws before the card list is mapped. IsShuffled,
                // PartnerId and ProductType are passed through unchecked. The cards go through the
                // card list mapper without the _1 suffix, which builds the card models used by
                // dynamic sections.
                retVal2 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionDynamic(
                    ProductPageSectionDynamicData.Title ?? throw new global::System.ArgumentNullException(),
                    ProductPageSectionDynamicData.DynamicCardStyle!.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(
                        ProductPageSectionDynamicData.ProductCards, snapshot),
                    ProductPageSectionDynamicData.IsShuffled,
                    ProductPageSectionDynamicData.Ordering!.Value,
                    ProductPageSectionDynamicData.PartnerId,
                    ProductPageSectionDynamicData.PriceFilter!.Value,
                    ProductPageSectionDynamicData.ProductType);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPageSectionRegularData ProductPageSectionRegularData)
            {
                // A regular section needs only CardStyle as a checked value-type field. It is
                // checked here so that the .Value read in the constructor call below has a value.
                if (!(ProductPageSectionRegularData.CardStyle is not null))
                {
                    throw new global::System.ArgumentNullException();
                }

                // The regular section's cards go through the _1 list mapper. It reads the same
                // IProductCardData inputs as the dynamic section's mapper but produces the
                // separate _1 card model types. Title is required, and IsShuffled is passed
                // through as given.
                retVal2 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductPageSectionRegular(
                    ProductPageSectionRegularData.Title ?? throw new global::System.ArgumentNullException(),
                    ProductPageSectionRegularData.CardStyle!.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(
                        ProductPageSectionRegularData.ProductCards, snapshot),
                    ProductPageSectionRegularData.IsShuffled);
            }
            else
            {
                // This branch is reached when the section data is neither the dynamic nor the
                // regular data class.
                throw new global::System.NotSupportedException();
            }

            return retVal2;
        }

        /// <summary>
        /// Maps the required card list of a dynamic section. A null list throws, an empty list
        /// gives an empty list, and the order is kept. Each card goes through the card mapper
        /// below, and the first card that fails aborts the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCardsNonNullableArray(
             global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> list,
             global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The model list starts empty and grows one entry per input card. It therefore ends
            // with the same count as the input, for example five cards in and five card models
            // out.
            var retVal3 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards>();

            foreach (global::Dorbeza.BraveTo.State.IProductCardData retVal4 in list)
            {
                retVal3.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(
                    retVal4, snapshot));
            }

            return retVal3;
        }

        /// <summary>
        /// Maps one card for a dynamic section. Five card classes are tested in a fixed order:
        /// Compact, ElementPack, Hero, Large, Regular. Each one requires CoverImageUrl,
        /// IconImageUrl and Title, and maps its Product through the shared product mapper.
        /// ElementPack also maps its element pack props and Hero also maps its hero props. Any
        /// other card class throws NotSupportedException.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards(
            global::Dorbeza.BraveTo.State.IProductCardData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards retVal5;

            if (data is global::Dorbeza.BraveTo.State.ProductCardCompactData ProductCardCompactData)
            {
                // Arguments are evaluated in the order written. A missing CoverImageUrl therefore
                // throws before IconImageUrl, Title or the product are looked at, and the product
                // mapping runs only after all three strings are present.
                retVal5 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact(
                    ProductCardCompactData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardCompactData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardCompactData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                        ProductCardCompactData.Product, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardElementPackData ProductCardElementPackData)
            {
                // On top of the common fields, the element pack card needs its ElementPackProps.
                // That object goes to a NonNullable mapper, which reads its __typename directly,
                // so it is expected to be present. It is mapped after the product.
                retVal5 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack(
                    ProductCardElementPackData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardElementPackData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardElementPackData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                        ProductCardElementPackData.Product, snapshot),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
                        ProductCardElementPackData.ElementPackProps, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardHeroData ProductCardHeroData)
            {
                // On top of the common fields, the hero card needs its HeroProps. They are mapped
                // last, through a NonNullable mapper that expects the props object to be present.
                retVal5 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero(
                    ProductCardHeroData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardHeroData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardHeroData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                        ProductCardHeroData.Product, snapshot),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
                        ProductCardHeroData.HeroProps, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardLargeData ProductCardLargeData)
            {
                // The large card carries only the common fields: three required strings and the
                // mapped product.
                retVal5 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge(
                    ProductCardLargeData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardLargeData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardLargeData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                        ProductCardLargeData.Product, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardRegularData ProductCardRegularData)
            {
                // The regular card has the same shape as the large card. The runtime class alone
                // decides which of the two models is built.
                retVal5 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular(
                    ProductCardRegularData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardRegularData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardRegularData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                        ProductCardRegularData.Product, snapshot));
            }
            else
            {
                // Card data of any class outside the five tested above ends here.
                throw new global::System.NotSupportedException();
            }

            return retVal5;
        }

        /// <summary>
        /// Maps a card's product by runtime class. Six product kinds are handled, and all of them
        /// require Id and ProductType, map Partner as required, pass Subtitle through and map
        /// Licenses through a mapper that lets a null list stay null. Application, element pack,
        /// library and plugin products then add their own fields, while project and tutorial
        /// products carry only these common ones.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
            global::Dorbeza.BraveTo.State.IProductData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product retVal6;

            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData ProductApplicationData)
            {
                // ProductType is required for every product kind. The check comes first, so the
                // !.Value read in the constructor below runs only on a present value.
                if (!(ProductApplicationData.ProductType is not null))
                {
                    throw new global::System.ArgumentNullException();
                }

                // An application product adds a required list of AppAssets (a null list throws, an
                // empty list is allowed) and an optional WinProps, which maps to null when absent.
                // They are mapped after the partner and the licenses, in the order written.
                retVal6 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductApplication(
                    ProductApplicationData.Id ?? throw new global::System.ArgumentNullException(),
                    ProductApplicationData.ProductType!.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                        ProductApplicationData.Partner, snapshot),
                    ProductApplicationData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                        ProductApplicationData.Licenses, snapshot),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(
                        ProductApplicationData.AppAssets, snapshot),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(
                        ProductApplicationData.WinProps, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductElementPackData ProductElementPackData)
            {
                // This check repeats the ProductType rule for element pack products.
                if (!(ProductElementPackData.ProductType is not null))
                {
                    throw new global::System.ArgumentNullException();
                }

                // An element pack product adds a required Previews list and a required
                // LatestVersion. LatestVersion is checked last, so a null LatestVersion throws
                // only after the partner, licenses and previews have all been mapped.
                retVal6 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductElementPack(
                    ProductElementPackData.Id ?? throw new global::System.ArgumentNullException(),
                    ProductElementPackData.ProductType!.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                        ProductElementPackData.Partner, snapshot),
                    ProductElementPackData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                        ProductElementPackData.Licenses, snapshot),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(
                        ProductElementPackData.Previews, snapshot),
                    ProductElementPackData.LatestVersion ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductLibraryData ProductLibraryData)
            {
                // This check repeats the ProductType rule for library products.
                if (!(ProductLibraryData.ProductType is not null))
                {
                    throw new global::System.ArgumentNullException();
                }

                // A library product requires LatestVersion and passes DownloadSize through
                // unchecked. It has no asset or preview list.
                retVal6 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductLibrary(
                    ProductLibraryData.Id ?? throw new global::System.ArgumentNullException(),
                    ProductLibraryData.ProductType!.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                        ProductLibraryData.Partner, snapshot),
                    ProductLibraryData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                        ProductLibraryData.Licenses, snapshot),
                    ProductLibraryData.LatestVersion ?? throw new global::System.ArgumentNullException(),
                    ProductLibraryData.DownloadSize);
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPluginData ProductPluginData)
            {
                // This check repeats the ProductType rule for plugin products.
                if (!(ProductPluginData.ProductType is not null))
                {
                    throw new global::System.ArgumentNullException();
                }

                // A plugin product adds a required PluginAssets list and an optional WinProps. The
                // WinProps go through the _1 mapper, which expects WinEffectPropsData and a
                // __typename of "WinEffectProps", unlike the "WinAppProps" used by applications.
                retVal6 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductPlugin(
                    ProductPluginData.Id ?? throw new global::System.ArgumentNullException(),
                    ProductPluginData.ProductType!.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                        ProductPluginData.Partner, snapshot),
                    ProductPluginData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                        ProductPluginData.Licenses, snapshot),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(
                        ProductPluginData.PluginAssets, snapshot),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(
                        ProductPluginData.WinProps, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductProjectData ProductProjectData)
            {
                // This check repeats the ProductType rule for project products.
                if (!(ProductProjectData.ProductType is not null))
                {
                    throw new global::System.ArgumentNullException();
                }

                // A project product is built only from the common product fields.
                retVal6 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductProject(
                    ProductProjectData.Id ?? throw new global::System.ArgumentNullException(),
                    ProductProjectData.ProductType!.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                        ProductProjectData.Partner, snapshot),
                    ProductProjectData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                        ProductProjectData.Licenses, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductTutorialData ProductTutorialData)
            {
                // This check repeats the ProductType rule for tutorial products.
                if (!(ProductTutorialData.ProductType is not null))
                {
                    throw new global::System.ArgumentNullException();
                }

                // A tutorial product has the same shape as a project product. The two are told
                // apart only by their data class.
                retVal6 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_ProductTutorial(
                    ProductTutorialData.Id ?? throw new global::System.ArgumentNullException(),
                    ProductTutorialData.ProductType!.Value,
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
                        ProductTutorialData.Partner, snapshot),
                    ProductTutorialData.Subtitle,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
                        ProductTutorialData.Licenses, snapshot));
            }
            else
            {
                // Product data of any other class throws here, which also stops the card that
                // contains it from being built.
                throw new global::System.NotSupportedException();
            }

            return retVal6;
        }

        /// <summary>
        /// Maps the required partner of a product. The data is read without a null check, its
        /// __typename must equal "PartnerInfo" exactly, and its Name is required. Any other type
        /// name throws NotSupportedException.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner(
            global::Dorbeza.BraveTo.State.PartnerInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner retVal7 = null;

            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                retVal7 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Partner_PartnerInfo(
                    data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal7;
        }

        /// <summary>
        /// Unlike the other list mappers in this class, this one lets a null license list through:
        /// it returns null instead of throwing. A present list is still mapped strictly, so an
        /// empty list gives an empty list and a bad element aborts the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses> MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_LicensesNonNullableArray(
             global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData> list,
             global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                return null;
            }

            // The local names retVal0 and retVal1 are reused across several list mappers. Each one
            // is scoped to its own method.
            var retVal0 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses>();

            foreach (global::Dorbeza.BraveTo.State.IProductLicenseData retVal1 in list)
            {
                retVal0.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(
                    retVal1, snapshot));
            }

            return retVal0;
        }

        /// <summary>
        /// Maps one license by runtime class. A purchase license and a subscription license both
        /// require Id. A subscription license also requires BillingCycle, and each kind maps its
        /// Price through its own optional price mapper, so a license with no price still maps.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses(
            global::Dorbeza.BraveTo.State.IProductLicenseData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses retVal2;

            if (data is global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData ProductPurchaseLicenseData)
            {
                // A purchase license's price uses the Price mapper. A null price object yields a
                // null price model instead of an error.
                retVal2 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductPurchaseLicense(
                    ProductPurchaseLicenseData.Id ?? throw new global::System.ArgumentNullException(),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
                        ProductPurchaseLicenseData.Price, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData ProductSubscriptionLicenseData)
            {
                // BillingCycle is checked before the constructor call so that the !.Value read
                // below always has a value to read.
                if (!(ProductSubscriptionLicenseData.BillingCycle is not null))
                {
                    throw new global::System.ArgumentNullException();
                }

                // A subscription license's price uses the Price_1 mapper. It applies the same
                // rules as Price but builds the separate LicensePrices_1 model.
                retVal2 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_ProductSubscriptionLicense(
                    ProductSubscriptionLicenseData.Id ?? throw new global::System.ArgumentNullException(),
                    ProductSubscriptionLicenseData.BillingCycle!.Value,
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
                        ProductSubscriptionLicenseData.Price, snapshot));
            }
            else
            {
                // License data of any other class ends here.
                throw new global::System.NotSupportedException();
            }

            return retVal2;
        }

        /// <summary>
        /// Maps an optional price pair. Null data returns null. Otherwise the __typename must equal
        /// "LicensePrices", BasePrice is required, and DiscountPrice is optional. For example, a
        /// base price and a null discount give a model whose discount is null.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price(
            global::Dorbeza.BraveTo.State.LicensePricesData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price retVal3 = null;

            // data is already known to be non-null here, so the comparison is true exactly when
            // __typename equals "LicensePrices". Any other name takes the else branch and throws.
            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                retVal3 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data.BasePrice ?? throw new global::System.ArgumentNullException(), snapshot),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data.DiscountPrice, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal3;
        }

        /// <summary>
        /// Maps the required base price. The __typename must equal "LicensePrice", and Amount and
        /// Currency must both hold values, while FormattedPrice and TrialDays pass through as
        /// given. For example, an Amount of 9.99 with a Currency set becomes a model whose amount
        /// is 9.99, and a null Amount throws ArgumentNullException.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
            global::Dorbeza.BraveTo.State.LicensePriceData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice retVal4 = null;

            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                // Amount is read once into a local, and the same local is both checked and
                // converted, so the check and the conversion see the same value.
                var retVal5 = data.Amount;
                if (!(retVal5 is not null))
                {
                    throw new global::System.ArgumentNullException();
                }
                var retVal6 = data.Currency;
                if (!(retVal6 is not null))
                {
                    throw new global::System.ArgumentNullException();
                }

                // The (double) cast unwraps the checked Amount, which the check above guarantees
                // is present. The Currency value is cast to the CurrencyCode enum on the way in.
                retVal4 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice_LicensePrice(
                    (double)retVal5!,
                    (global::Dorbeza.BraveTo.CurrencyCode)retVal6!,
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal4;
        }

        /// <summary>
        /// Maps the optional discount price. Null data returns null, and otherwise the __typename
        /// must equal "LicensePrice" and Amount is required. Unlike the base price, no Currency is
        /// read or passed here: the discount model gets only Amount, FormattedPrice and TrialDays.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
            global::Dorbeza.BraveTo.State.LicensePriceData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice retVal7 = null;

            if (data?.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal) == true)
            {
                // Only Amount is checked for the discount. FormattedPrice and TrialDays may be
                // absent without raising an error.
                var retVal8 = data.Amount;
                if (!(retVal8 is not null))
                {
                    throw new global::System.ArgumentNullException();
                }

                // The checked Amount is unwrapped to a double in the same way as in the base price
                // mapper.
                retVal7 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice_LicensePrice(
                    (double)retVal8!,
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal7;
        }

        /// <summary>
        /// This mapper is the subscription-license counterpart of the Price mapper, with the same
        /// null, __typename, base and discount rules. It reuses the same BasePrice and
        /// DiscountPrice mappers, so purchase and subscription licenses share one base-price model
        /// type and one discount-price model type, and a change to those mappers affects both.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1(
            global::Dorbeza.BraveTo.State.LicensePricesData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_1 retVal9 = null;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                retVal9 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_LicensePrices_1(
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_BasePrice(
                        data.BasePrice ?? throw new global::System.ArgumentNullException(), snapshot),
                    MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Licenses_Price_DiscountPrice(
                        data.DiscountPrice, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal9;
        }

        /// <summary>
        /// Maps the required application asset list. A null list throws, an empty list gives an
        /// empty list, and the input order is kept.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssetsNonNullableArray(
             global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> list,
             global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retVal0 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets>();

            foreach (global::Dorbeza.BraveTo.State.ApplicationAssetInfoData retVal1 in list)
            {
                retVal0.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(
                    retVal1, snapshot));
            }

            return retVal0;
        }

        /// <summary>
        /// Maps one application asset. The __typename must equal "ApplicationAssetInfo" and
        /// AssetType must hold a value, which is then cast to ApplicationAssetType. PackageFileSize
        /// and Version pass through unchecked.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets(
            global::Dorbeza.BraveTo.State.ApplicationAssetInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets retVal10 = null;

            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                // AssetType is read into a local so the null check and the cast below act on the
                // same value.
                var retVal11 = data.AssetType;
                if (!(retVal11 is not null))
                {
                    throw new global::System.ArgumentNullException();
                }

                retVal10 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_AppAssets_ApplicationAssetInfo(
                    (global::Dorbeza.BraveTo.ApplicationAssetType)retVal11!,
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal10;
        }

        /// <summary>
        /// Maps the optional Windows props of an application. Null data returns null, and otherwise
        /// the __typename must equal "WinAppProps". ApplicationId is passed through as given, and
        /// no field is required.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps(
            global::Dorbeza.BraveTo.State.WinAppPropsData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps retVal12 = null;

            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                retVal12 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinAppProps(
                    data.ApplicationId);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal12;
        }

        /// <summary>
        /// Maps the required preview list of an element pack. A null list throws, an empty list is
        /// allowed, and the input order is kept.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PreviewsNonNullableArray(
             global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductPreviewData> list,
             global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retVal0 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews>();

            foreach (global::Dorbeza.BraveTo.State.IProductPreviewData retVal1 in list)
            {
                retVal0.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(
                    retVal1, snapshot));
            }

            return retVal0;
        }

        /// <summary>
        /// Maps one preview by runtime class: audio, image or video. Each kind carries only
        /// AssetFileUrl, which is required. The runtime class decides which of the three otherwise
        /// identical models is built, and any other class throws NotSupportedException.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews(
            global::Dorbeza.BraveTo.State.IProductPreviewData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews retVal2;

            if (data is global::Dorbeza.BraveTo.State.ProductPreviewAudioData ProductPreviewAudioData)
            {
                retVal2 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewAudio(
                    ProductPreviewAudioData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewImageData ProductPreviewImageData)
            {
                retVal2 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewImage(
                    ProductPreviewImageData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPreviewVideoData ProductPreviewVideoData)
            {
                retVal2 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_Previews_ProductPreviewVideo(
                    ProductPreviewVideoData.AssetFileUrl ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal2;
        }

        /// <summary>
        /// Maps the required plugin asset list with the same null, empty and order rules as the
        /// application asset list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssetsNonNullableArray(
             global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> list,
             global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retVal0 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets>();

            foreach (global::Dorbeza.BraveTo.State.PluginAssetInfoData retVal1 in list)
            {
                retVal0.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(
                    retVal1, snapshot));
            }

            return retVal0;
        }

        /// <summary>
        /// Maps one plugin asset. It follows the application asset rules, except that the
        /// __typename must equal "PluginAssetInfo" and AssetType is cast to PluginAssetType.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets(
            global::Dorbeza.BraveTo.State.PluginAssetInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets retVal13 = null;

            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                var retVal14 = data.AssetType;
                if (!(retVal14 is not null))
                {
                    throw new global::System.ArgumentNullException();
                }

                retVal13 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_PluginAssets_PluginAssetInfo(
                    (global::Dorbeza.BraveTo.PluginAssetType)retVal14!,
                    data.PackageFileSize,
                    data.Version);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal13;
        }

        /// <summary>
        /// Maps the optional Windows props of a plugin. Null data returns null, and otherwise the
        /// __typename must equal "WinEffectProps". ApplicationId passes through into the
        /// WinEffectProps model.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 MapIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1(
            global::Dorbeza.BraveTo.State.WinEffectPropsData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_1 retVal12 = null;

            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                retVal12 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_Product_WinProps_WinEffectProps(
                    data.ApplicationId);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal12;
        }

        /// <summary>
        /// Maps the required element pack card props. The __typename must equal
        /// "ProductCardElementPackProps", and both CardImageUrl and CardVideoUrl are required. The
        /// image URL is checked first, so it is the one that throws when both are missing.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
            global::Dorbeza.BraveTo.State.ProductCardElementPackPropsData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps retVal15 = null;

            if (data.__typename.Equals("ProductCardElementPackProps", global::System.StringComparison.Ordinal))
            {
                retVal15 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps_ProductCardElementPackProps(
                    data.CardImageUrl ?? throw new global::System.ArgumentNullException(),
                    data.CardVideoUrl ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal15;
        }

        /// <summary>
        /// Maps the required hero card props. The __typename must equal "ProductCardHeroProps" and
        /// Text is required, while ImageFileUrl and VideoFileUrl may each be null. A hero with only
        /// text therefore maps without error.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
            global::Dorbeza.BraveTo.State.ProductCardHeroPropsData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps retVal16 = null;

            if (data.__typename.Equals("ProductCardHeroProps", global::System.StringComparison.Ordinal))
            {
                retVal16 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps_ProductCardHeroProps(
                    data.ImageFileUrl,
                    data.Text ?? throw new global::System.ArgumentNullException(),
                    data.VideoFileUrl);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal16;
        }

        /// <summary>
        /// This list mapper serves regular sections. A null list throws, an empty list gives an
        /// empty list, and the order is kept. Each card goes to the _1 card mapper, so regular
        /// sections get the _1 card models.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1> MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1NonNullableArray(
             global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductCardData> list,
             global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retVal17 = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1>();

            foreach (global::Dorbeza.BraveTo.State.IProductCardData retVal18 in list)
            {
                retVal17.Add(MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(
                    retVal18, snapshot));
            }

            return retVal17;
        }

        /// <summary>
        /// Applies the same class order and field checks as the dynamic-section card mapper, but
        /// builds the _1 card models. The product, element pack props and hero props mappers are
        /// shared, so nested models have the same types in both section kinds. A change to the card
        /// rules has to be made in both card mappers to keep the two kinds consistent.
        /// </summary>
        private global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_1(
            global::Dorbeza.BraveTo.State.IProductCardData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IHomePage_Product_pages_configuration_HomePageSections_ProductCards_1 retVal19;

            if (data is global::Dorbeza.BraveTo.State.ProductCardCompactData ProductCardCompactData)
            {
                // The required string checks run in the same left-to-right order as in the other
                // card mapper: CoverImageUrl, then IconImageUrl, then Title, then the product.
                retVal19 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardCompact_1(
                    ProductCardCompactData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardCompactData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardCompactData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                        ProductCardCompactData.Product, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardElementPackData ProductCardElementPackData)
            {
                // The element pack card for regular sections maps its props last, through the same
                // NonNullable props mapper used for dynamic sections.
                retVal19 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardElementPack_1(
                    ProductCardElementPackData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardElementPackData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardElementPackData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                        ProductCardElementPackData.Product, snapshot),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_ElementPackProps(
                        ProductCardElementPackData.ElementPackProps, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardHeroData ProductCardHeroData)
            {
                // The hero card for regular sections shares the hero props mapper, so Text is
                // still required and the image and video URLs may still be null.
                retVal19 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardHero_1(
                    ProductCardHeroData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardHeroData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardHeroData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                        ProductCardHeroData.Product, snapshot),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_HeroProps(
                        ProductCardHeroData.HeroProps, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardLargeData ProductCardLargeData)
            {
                retVal19 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardLarge_1(
                    ProductCardLargeData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardLargeData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardLargeData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                        ProductCardLargeData.Product, snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductCardRegularData ProductCardRegularData)
            {
                retVal19 = new global::Dorbeza.BraveTo.HomePage_Product_pages_configuration_HomePageSections_ProductCards_ProductCardRegular_1(
                    ProductCardRegularData.CoverImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardRegularData.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    ProductCardRegularData.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIHomePage_Product_pages_configuration_HomePageSections_ProductCards_Product(
                        ProductCardRegularData.Product, snapshot));
            }
            else
            {
                // Card data of any class other than the five tested above ends here, as in the
                // dynamic-section card mapper.
                throw new global::System.NotSupportedException();
            }

            // Every branch above either assigns retVal19 or throws, so the value returned here is
            // never null.
            return retVal19;
        }

        /// <inheritdoc />
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }
}
