/*
 * Turns the stored data of five GraphQL operations into the typed result objects callers read,
 * using one factory and one result-info class per operation. Each info object holds the raw
 * response data, the ids of the entities it refers to and a version number. Each factory's Create
 * accepts only its own info type, uses the entity store's current snapshot when none is given, and
 * hands the data down a chain of private mappers. The mappers pick a concrete result class by the
 * __typename string or by the runtime type of the product data. They throw ArgumentNullException
 * when a required field is null and NotSupportedException on a type they do not know.
 */
namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// A factory for <see cref="global::Dorbeza.BraveTo.ElementsForPackResult"/> instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsForPackResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ElementsForPackResult>
    {
        /// <summary>
        /// Store the factory falls back to for a snapshot; Create reads it only when the caller
        /// passes no snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        /// <summary>
        /// Initializes a new instance of <see cref="global::Dorbeza.BraveTo.State.ElementsForPackResultFactory"/>.
        /// </summary>
        /// <exception cref="global::System.ArgumentNullException">
        /// <paramref name="entityStore"/> is <c>null</c>.
        /// </exception>
        public ElementsForPackResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // A null store is rejected here, so Create can later read CurrentSnapshot without
            // checking the field.
            if (entityStore is null)
            {
                throw new global::System.ArgumentNullException(nameof(entityStore));
            }

            _entityStore = entityStore;
        }

        /// <summary>
        /// Explicit interface member that reports the result interface, not the concrete class, as
        /// the produced type; the non-generic Create below returns the same objects typed as
        /// object.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IElementsForPackResult);

        /// <summary>
        /// Creates a new instance of <see cref="global::Dorbeza.BraveTo.ElementsForPackResult"/>.
        /// </summary>
        /// <returns>
        /// Returns the <see cref="global::Dorbeza.BraveTo.ElementsForPackResult"/> instance.
        /// </returns>
        /// <exception cref="global::System.ArgumentException">
        /// <paramref name="dataInfo"/> is not of the expected type. The expected type is: <see cref="global::Dorbeza.BraveTo.State.ElementsForPackResultInfo"/>.
        /// </exception>
        public global::Dorbeza.BraveTo.ElementsForPackResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A null snapshot is replaced by the store's current one, so a caller that passes
            // nothing maps against the latest state; the chosen snapshot is then handed to each
            // mapper down the chain.
            snapshot ??= _entityStore.CurrentSnapshot;

            // Only ElementsForPackResultInfo is accepted; an info object of any other operation
            // falls through to the ArgumentException below instead of being mapped.
            if (dataInfo is global::Dorbeza.BraveTo.State.ElementsForPackResultInfo resultInfo)
            {
                // The search field may be null, in which case the result is built around a null
                // search and no nested mapping runs.
                return new global::Dorbeza.BraveTo.ElementsForPackResult(
                    MapIElementsForPack_Elements_search(
                        resultInfo.Elements_search,
                        snapshot));
            }

            // Reached only when the pattern test above fails, so the message names the one info
            // type this factory understands.
            throw new global::System.ArgumentException(
                "ElementsForPackResultInfo expected.");
        }

        /// <summary>
        /// Maps the optional search field: null in gives null out, while a present object must
        /// carry exactly the typename ElementsSearchResult and both Items and TotalCount.
        /// </summary>
        private global::Dorbeza.BraveTo.IElementsForPack_Elements_search? MapIElementsForPack_Elements_search(
            global::Dorbeza.BraveTo.State.ElementsSearchResultData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IElementsForPack_Elements_search result;

            // The comparison is ordinal, so case counts: a typename of elementsSearchResult would
            // not match and would end in NotSupportedException.
            if (data?.__typename.Equals("ElementsSearchResult", global::System.StringComparison.Ordinal) == true)
            {
                // Arguments are evaluated left to right, so Items is checked and mapped before
                // TotalCount; with both null, the ArgumentNullException comes from the Items
                // check.
                result = new global::Dorbeza.BraveTo.ElementsForPack_Elements_search_ElementsSearchResult(
                    MapNonNullableIElementsForPack_Elements_search_ItemsNonNullableArray(
                        data.Items ??
                            throw new global::System.ArgumentNullException(),
                        snapshot),
                    data.TotalCount ??
                        throw new global::System.ArgumentNullException());
            }
            else
            {
                // Any other typename is a shape this factory cannot build, so the whole Create
                // call fails rather than returning a partly mapped result.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Maps each stored item in turn, so the output keeps the input's order and length; an
        /// empty list gives an empty list and a null list throws.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IElementsForPack_Elements_search_Items> MapNonNullableIElementsForPack_Elements_search_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ElementData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A fresh list is built because the element type changes from stored ElementData to
            // the result interface.
            var nodes = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IElementsForPack_Elements_search_Items>();

            foreach (global::Dorbeza.BraveTo.State.ElementData item in list)
            {
                // If one item fails to map, its exception leaves the loop and no list is returned,
                // so a single bad item fails the whole result.
                nodes.Add(MapNonNullableIElementsForPack_Elements_search_Items(
                    item,
                    snapshot));
            }

            return nodes;
        }

        /// <summary>
        /// Maps one search item, which must have the typename Element; Id, Title and
        /// AudioFileRefreshUrl are all required and are checked in that order, the first null one
        /// throwing ArgumentNullException.
        /// </summary>
        private global::Dorbeza.BraveTo.IElementsForPack_Elements_search_Items MapNonNullableIElementsForPack_Elements_search_Items(
            global::Dorbeza.BraveTo.State.ElementData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IElementsForPack_Elements_search_Items result;

            if (data.__typename.Equals("Element", global::System.StringComparison.Ordinal))
            {
                result = new global::Dorbeza.BraveTo.ElementsForPack_Elements_search_Items_Element(
                    data.Id ??
                        throw new global::System.ArgumentNullException(),
                    data.Title ??
                        throw new global::System.ArgumentNullException(),
                    data.AudioFileRefreshUrl ??
                        throw new global::System.ArgumentNullException());
            }
            else
            {
                // An item with any other typename aborts the mapping of the whole list and thus of
                // the whole result.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Non-generic entry point of the interface; it forwards to the typed Create with the given
        /// snapshot, so both paths share the same type check and fallback.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Represents the result data info for <see cref="global::Dorbeza.BraveTo.ElementsForPackResult"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ElementsForPackResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Ids of the entities this result refers to; the collection passed in is kept as is and
        /// handed on to each copy made by WithVersion.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        /// <summary>
        /// Readonly, so a version change means a new info object: WithVersion(5) on an info at
        /// version 3 returns a new one reporting 5, with the same search data and ids, while the
        /// old one still reports 3.
        /// </summary>
        private readonly ulong _version;

        public ElementsForPackResultInfo(
            global::Dorbeza.BraveTo.State.ElementsSearchResultData? elements_Search,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            // The search data is optional and stored as given, null included; only the id
            // collection is validated.
            Elements_search = elements_Search;
            // A null id collection throws ArgumentNullException, so EntityIds never returns null.
            if (entityIds is null)
            {
                throw new global::System.ArgumentNullException(nameof(entityIds));
            }

            _entityIds = entityIds;
            _version = version;
        }

        /// <summary>
        /// Raw search data read by ElementsForPackResultFactory.Create; a null value here becomes a
        /// null search on the built result.
        /// </summary>
        public global::Dorbeza.BraveTo.State.ElementsSearchResultData? Elements_search { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
            => _entityIds;

        /// <summary>
        /// Gets version of the current data info.
        /// </summary>
        public ulong Version => _version;

        /// <summary>
        /// Creates new instance of info with specified data version.
        /// </summary>
        /// <param name="version">
        /// The new data version.
        /// </param>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) =>
            new global::Dorbeza.BraveTo.State.ElementsForPackResultInfo(
                Elements_search,
                _entityIds,
                version);
    }
}
namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// A factory for <see cref="global::Dorbeza.BraveTo.PartnerDetailsResult"/> instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PartnerDetailsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.PartnerDetailsResult>
    {
        /// <summary>
        /// Store used only to supply the current snapshot when Create is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        /// <summary>
        /// Initializes a new instance of <see cref="global::Dorbeza.BraveTo.State.PartnerDetailsResultFactory"/>.
        /// </summary>
        /// <exception cref="global::System.ArgumentNullException">
        /// <paramref name="entityStore"/> is <c>null</c>.
        /// </exception>
        public PartnerDetailsResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // Rejecting a null store at construction keeps the snapshot fallback in Create free of
            // null checks.
            if (entityStore is null)
            {
                throw new global::System.ArgumentNullException(nameof(entityStore));
            }

            _entityStore = entityStore;
        }

        /// <summary>
        /// Reports IPartnerDetailsResult as the produced type through the non-generic interface.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IPartnerDetailsResult);

        /// <summary>
        /// Creates a new instance of <see cref="global::Dorbeza.BraveTo.PartnerDetailsResult"/>.
        /// </summary>
        /// <returns>
        /// Returns the <see cref="global::Dorbeza.BraveTo.PartnerDetailsResult"/> instance.
        /// </returns>
        /// <exception cref="global::System.ArgumentException">
        /// <paramref name="dataInfo"/> is not of the expected type. The expected type is: <see cref="global::Dorbeza.BraveTo.State.PartnerDetailsResultInfo"/>.
        /// </exception>
        public global::Dorbeza.BraveTo.PartnerDetailsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Missing snapshot falls back to the store's current one before any mapping starts.
            snapshot ??= _entityStore.CurrentSnapshot;

            // Accepts only PartnerDetailsResultInfo; other info types reach the ArgumentException
            // below.
            if (dataInfo is global::Dorbeza.BraveTo.State.PartnerDetailsResultInfo resultInfo)
            {
                // The partner may be null, giving a result whose partner is null.
                return new global::Dorbeza.BraveTo.PartnerDetailsResult(
                    MapIPartnerDetails_Partner(
                        resultInfo.Partner,
                        snapshot));
            }

            throw new global::System.ArgumentException(
                "PartnerDetailsResultInfo expected.");
        }

        /// <summary>
        /// Optional partner: null gives null, otherwise the typename must be exactly Partner under
        /// ordinal comparison.
        /// </summary>
        private global::Dorbeza.BraveTo.IPartnerDetails_Partner? MapIPartnerDetails_Partner(
            global::Dorbeza.BraveTo.State.PartnerData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IPartnerDetails_Partner result;

            if (data?.__typename.Equals("Partner", global::System.StringComparison.Ordinal) == true)
            {
                // Only Name is required; LogoUrl and Description are passed through without a null
                // check, so a partner that has a name but no logo or description still maps, while
                // one without a name throws ArgumentNullException.
                result = new global::Dorbeza.BraveTo.PartnerDetails_Partner_Partner(
                    data.LogoUrl,
                    data.Name ??
                        throw new global::System.ArgumentNullException(),
                    data.Description);
            }
            else
            {
                // A partner object with any other typename stops Create with
                // NotSupportedException.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Forwards the interface call to the typed Create, sharing its type check and snapshot
        /// fallback.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Represents the result data info for <see cref="global::Dorbeza.BraveTo.PartnerDetailsResult"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PartnerDetailsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Entity ids kept as given and passed unchanged into each copy made by WithVersion.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        /// <summary>
        /// Version number, fixed for the life of this object; WithVersion yields a new object
        /// instead of changing it.
        /// </summary>
        private readonly ulong _version;

        public PartnerDetailsResultInfo(
            global::Dorbeza.BraveTo.State.PartnerData? partner,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            // The partner data is optional and stored without validation; a null partner maps to a
            // null partner in the result.
            Partner = partner;
            // Only the id collection is required; null throws ArgumentNullException.
            if (entityIds is null)
            {
                throw new global::System.ArgumentNullException(nameof(entityIds));
            }

            _entityIds = entityIds;
            _version = version;
        }

        /// <summary>
        /// Raw partner data read by PartnerDetailsResultFactory.Create.
        /// </summary>
        public global::Dorbeza.BraveTo.State.PartnerData? Partner { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
            => _entityIds;

        /// <summary>
        /// Gets version of the current data info.
        /// </summary>
        public ulong Version => _version;

        /// <summary>
        /// Creates new instance of info with specified data version.
        /// </summary>
        /// <param name="version">
        /// The new data version.
        /// </param>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) =>
            new global::Dorbeza.BraveTo.State.PartnerDetailsResultInfo(
                Partner,
                _entityIds,
                version);
    }
}
namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// A factory for <see cref="global::Dorbeza.BraveTo.ApplicationDownloadInfoResult"/> instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ApplicationDownloadInfoResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.ApplicationDownloadInfoResult>
    {
        /// <summary>
        /// Store supplying the default snapshot for Create.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        /// <summary>
        /// Initializes a new instance of <see cref="global::Dorbeza.BraveTo.State.ApplicationDownloadInfoResultFactory"/>.
        /// </summary>
        /// <exception cref="global::System.ArgumentNullException">
        /// <paramref name="entityStore"/> is <c>null</c>.
        /// </exception>
        public ApplicationDownloadInfoResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // A null store throws here so that the later snapshot fallback cannot fail on it.
            if (entityStore is null)
            {
                throw new global::System.ArgumentNullException(nameof(entityStore));
            }

            _entityStore = entityStore;
        }

        /// <summary>
        /// Reports IApplicationDownloadInfoResult as the produced type through the non-generic
        /// interface.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IApplicationDownloadInfoResult);

        /// <summary>
        /// Creates a new instance of <see cref="global::Dorbeza.BraveTo.ApplicationDownloadInfoResult"/>.
        /// </summary>
        /// <returns>
        /// Returns the <see cref="global::Dorbeza.BraveTo.ApplicationDownloadInfoResult"/> instance.
        /// </returns>
        /// <exception cref="global::System.ArgumentException">
        /// <paramref name="dataInfo"/> is not of the expected type. The expected type is: <see cref="global::Dorbeza.BraveTo.State.ApplicationDownloadInfoResultInfo"/>.
        /// </exception>
        public global::Dorbeza.BraveTo.ApplicationDownloadInfoResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Missing snapshot is replaced by the store's current one.
            snapshot ??= _entityStore.CurrentSnapshot;

            // Only ApplicationDownloadInfoResultInfo is mapped; any other info type reaches the
            // ArgumentException below.
            if (dataInfo is global::Dorbeza.BraveTo.State.ApplicationDownloadInfoResultInfo resultInfo)
            {
                // The product is mapped with no null branch: a null product matches none of the
                // type tests in the mapper and ends in NotSupportedException.
                return new global::Dorbeza.BraveTo.ApplicationDownloadInfoResult(
                    MapNonNullableIApplicationDownloadInfo_Product(
                        resultInfo.Product,
                        snapshot));
            }

            throw new global::System.ArgumentException(
                "ApplicationDownloadInfoResultInfo expected.");
        }

        /// <summary>
        /// Picks the result class by the runtime type of the product data rather than by typename.
        /// Only ProductApplicationData carries fields into the result, its assets and WinProps; the
        /// other five known product kinds become objects with no data, which still tell the caller
        /// which kind it got.
        /// </summary>
        private global::Dorbeza.BraveTo.IApplicationDownloadInfo_Product MapNonNullableIApplicationDownloadInfo_Product(
            global::Dorbeza.BraveTo.State.IProductData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IApplicationDownloadInfo_Product result;

            // The pattern also binds applicationData, so Assets and WinProps are read without a
            // separate cast.
            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData applicationData)
            {
                // Assets is mapped first and is required as a list; WinProps is optional and may
                // map to null.
                result = new global::Dorbeza.BraveTo.ApplicationDownloadInfo_Product_ProductApplication(
                    MapNonNullableIApplicationDownloadInfo_Product_AssetsNonNullableArray(
                        applicationData.Assets,
                        snapshot),
                    MapIApplicationDownloadInfo_Product_WinProps(
                        applicationData.WinProps,
                        snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductElementPackData)
            {
                // Product kinds other than application are created with no arguments, since this
                // query reads no fields from them.
                result = new global::Dorbeza.BraveTo.ApplicationDownloadInfo_Product_ProductElementPack();
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductLibraryData)
            {
                result = new global::Dorbeza.BraveTo.ApplicationDownloadInfo_Product_ProductLibrary();
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPluginData)
            {
                result = new global::Dorbeza.BraveTo.ApplicationDownloadInfo_Product_ProductPlugin();
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductProjectData)
            {
                result = new global::Dorbeza.BraveTo.ApplicationDownloadInfo_Product_ProductProject();
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductTutorialData)
            {
                result = new global::Dorbeza.BraveTo.ApplicationDownloadInfo_Product_ProductTutorial();
            }
            else
            {
                // A product type outside the six tested above, or a null product, fails with
                // NotSupportedException; adding a product kind means adding a branch to this
                // chain.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Same pattern as the other list mappers: order and length are kept, an empty list gives
        /// an empty list, a null list throws, and one bad asset fails the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IApplicationDownloadInfo_Product_Assets> MapNonNullableIApplicationDownloadInfo_Product_AssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.ApplicationAssetInfoData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var nodes = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IApplicationDownloadInfo_Product_Assets>();

            foreach (global::Dorbeza.BraveTo.State.ApplicationAssetInfoData item in list)
            {
                // Each asset is mapped on its own; the first failure ends the loop and the whole
                // Create call.
                nodes.Add(MapNonNullableIApplicationDownloadInfo_Product_Assets(
                    item,
                    snapshot));
            }

            return nodes;
        }

        /// <summary>
        /// Each asset must have the typename ApplicationAssetInfo; AssetType and
        /// PackageFileRefreshUrl are required, checked in that order, while Version is passed
        /// through without a null check.
        /// </summary>
        private global::Dorbeza.BraveTo.IApplicationDownloadInfo_Product_Assets MapNonNullableIApplicationDownloadInfo_Product_Assets(
            global::Dorbeza.BraveTo.State.ApplicationAssetInfoData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IApplicationDownloadInfo_Product_Assets result;

            if (data.__typename.Equals("ApplicationAssetInfo", global::System.StringComparison.Ordinal))
            {
                result = new global::Dorbeza.BraveTo.ApplicationDownloadInfo_Product_Assets_ApplicationAssetInfo(
                    data.AssetType ??
                        throw new global::System.ArgumentNullException(),
                    data.PackageFileRefreshUrl ??
                        throw new global::System.ArgumentNullException(),
                    data.Version);
            }
            else
            {
                // An asset with an unknown typename aborts the list and the result.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Optional WinProps: null gives null; otherwise the typename must be WinAppProps and the
        /// nested minimum version, itself optional, is mapped next.
        /// </summary>
        private global::Dorbeza.BraveTo.IApplicationDownloadInfo_Product_WinProps? MapIApplicationDownloadInfo_Product_WinProps(
            global::Dorbeza.BraveTo.State.WinAppPropsData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IApplicationDownloadInfo_Product_WinProps result;

            if (data?.__typename.Equals("WinAppProps", global::System.StringComparison.Ordinal) == true)
            {
                result = new global::Dorbeza.BraveTo.ApplicationDownloadInfo_Product_WinProps_WinAppProps(
                    MapIApplicationDownloadInfo_Product_WinProps_MinSupportedVersion(
                        data.MinSupportedVersion,
                        snapshot));
            }
            else
            {
                // A props object with any other typename fails with NotSupportedException.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Optional minimum version: VersionName is passed through unchecked, and VersionNumber is
        /// required and mapped by the next method. An OsVersion with a name but no number throws
        /// ArgumentNullException, while a null OsVersion simply gives null.
        /// </summary>
        private global::Dorbeza.BraveTo.IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion? MapIApplicationDownloadInfo_Product_WinProps_MinSupportedVersion(
            global::Dorbeza.BraveTo.State.OsVersionData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion result;

            if (data?.__typename.Equals("OsVersion", global::System.StringComparison.Ordinal) == true)
            {
                result = new global::Dorbeza.BraveTo.ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion(
                    data.VersionName,
                    MapNonNullableIApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber(
                        data.VersionNumber ??
                            throw new global::System.ArgumentNullException(),
                        snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Maps the version number with typename OsVersionNumber; Major is required, and Minor and
        /// Patch are passed through without a null check, so only a null Major makes this method
        /// throw.
        /// </summary>
        private global::Dorbeza.BraveTo.IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber MapNonNullableIApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber(
            global::Dorbeza.BraveTo.State.OsVersionNumberData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber result;

            if (data.__typename.Equals("OsVersionNumber", global::System.StringComparison.Ordinal))
            {
                result = new global::Dorbeza.BraveTo.ApplicationDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber(
                    data.Major ??
                        throw new global::System.ArgumentNullException(),
                    data.Minor,
                    data.Patch);
            }
            else
            {
                // Any other typename for the number stops the mapping with NotSupportedException.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Interface form of Create; it forwards so both entry points behave the same.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Represents the result data info for <see cref="global::Dorbeza.BraveTo.ApplicationDownloadInfoResult"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ApplicationDownloadInfoResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Entity ids kept as given and reused by WithVersion.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        /// <summary>
        /// Version of this data; changed only by creating a new info object through WithVersion.
        /// </summary>
        private readonly ulong _version;

        public ApplicationDownloadInfoResultInfo(
            global::Dorbeza.BraveTo.State.IProductData product,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            // The product is stored without a null check; a null product fails only later, in the
            // factory's mapper, with NotSupportedException.
            Product = product;
            // The id collection is the one argument validated here.
            if (entityIds is null)
            {
                throw new global::System.ArgumentNullException(nameof(entityIds));
            }

            _entityIds = entityIds;
            _version = version;
        }

        /// <summary>
        /// Raw product data, whose runtime type decides which result class the factory builds.
        /// </summary>
        public global::Dorbeza.BraveTo.State.IProductData Product { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
            => _entityIds;

        /// <summary>
        /// Gets version of the current data info.
        /// </summary>
        public ulong Version => _version;

        /// <summary>
        /// Creates new instance of info with specified data version.
        /// </summary>
        /// <param name="version">
        /// The new data version.
        /// </param>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) =>
            new global::Dorbeza.BraveTo.State.ApplicationDownloadInfoResultInfo(
                Product,
                _entityIds,
                version);
    }
}
namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// A factory for <see cref="global::Dorbeza.BraveTo.LibraryDownloadInfoResult"/> instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfoResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.LibraryDownloadInfoResult>
    {
        /// <summary>
        /// Store supplying the default snapshot for Create.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        /// <summary>
        /// Initializes a new instance of <see cref="global::Dorbeza.BraveTo.State.LibraryDownloadInfoResultFactory"/>.
        /// </summary>
        /// <exception cref="global::System.ArgumentNullException">
        /// <paramref name="entityStore"/> is <c>null</c>.
        /// </exception>
        public LibraryDownloadInfoResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // A null store throws here, before any Create call can rely on it.
            if (entityStore is null)
            {
                throw new global::System.ArgumentNullException(nameof(entityStore));
            }

            _entityStore = entityStore;
        }

        /// <summary>
        /// Reports ILibraryDownloadInfoResult as the produced type through the non-generic
        /// interface.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.ILibraryDownloadInfoResult);

        /// <summary>
        /// Creates a new instance of <see cref="global::Dorbeza.BraveTo.LibraryDownloadInfoResult"/>.
        /// </summary>
        /// <returns>
        /// Returns the <see cref="global::Dorbeza.BraveTo.LibraryDownloadInfoResult"/> instance.
        /// </returns>
        /// <exception cref="global::System.ArgumentException">
        /// <paramref name="dataInfo"/> is not of the expected type. The expected type is: <see cref="global::Dorbeza.BraveTo.State.LibraryDownloadInfoResultInfo"/>.
        /// </exception>
        public global::Dorbeza.BraveTo.LibraryDownloadInfoResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Missing snapshot falls back to the store's current one.
            snapshot ??= _entityStore.CurrentSnapshot;

            // Only LibraryDownloadInfoResultInfo is mapped; other info types reach the
            // ArgumentException.
            if (dataInfo is global::Dorbeza.BraveTo.State.LibraryDownloadInfoResultInfo resultInfo)
            {
                // As in the application factory, the product has no null branch and a null product
                // ends in NotSupportedException.
                return new global::Dorbeza.BraveTo.LibraryDownloadInfoResult(
                    MapNonNullableILibraryDownloadInfo_Product(
                        resultInfo.Product,
                        snapshot));
            }

            throw new global::System.ArgumentException(
                "LibraryDownloadInfoResultInfo expected.");
        }

        /// <summary>
        /// Same dispatch on runtime type as the application factory, but here only
        /// ProductLibraryData carries data, its LatestVersion and its instrument list; the other
        /// five kinds become objects with no data.
        /// </summary>
        private global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product MapNonNullableILibraryDownloadInfo_Product(
            global::Dorbeza.BraveTo.State.IProductData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product result;

            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData)
            {
                result = new global::Dorbeza.BraveTo.LibraryDownloadInfo_Product_ProductApplication();
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductElementPackData)
            {
                result = new global::Dorbeza.BraveTo.LibraryDownloadInfo_Product_ProductElementPack();
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductLibraryData productLibraryData)
            {
                // LatestVersion is checked before Instruments is mapped, so a library missing both
                // throws from the LatestVersion check first.
                result = new global::Dorbeza.BraveTo.LibraryDownloadInfo_Product_ProductLibrary(
                    productLibraryData.LatestVersion ??
                        throw new global::System.ArgumentNullException(),
                    MapNonNullableILibraryDownloadInfo_Product_InstrumentsNonNullableArray(
                        productLibraryData.Instruments,
                        snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPluginData)
            {
                result = new global::Dorbeza.BraveTo.LibraryDownloadInfo_Product_ProductPlugin();
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductProjectData)
            {
                result = new global::Dorbeza.BraveTo.LibraryDownloadInfo_Product_ProductProject();
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductTutorialData)
            {
                result = new global::Dorbeza.BraveTo.LibraryDownloadInfo_Product_ProductTutorial();
            }
            else
            {
                // A product type none of the six branches knows, or a null product, fails with
                // NotSupportedException.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Maps instruments in order, one result per entry; a null list throws, an empty list gives
        /// an empty list, and one failing instrument fails the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments> MapNonNullableILibraryDownloadInfo_Product_InstrumentsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.LibraryInstrumentData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var nodes = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments>();

            foreach (global::Dorbeza.BraveTo.State.LibraryInstrumentData item in list)
            {
                nodes.Add(MapNonNullableILibraryDownloadInfo_Product_Instruments(
                    item,
                    snapshot));
            }

            return nodes;
        }

        /// <summary>
        /// Each instrument needs the typename LibraryInstrument and a DefinitionFileInfo, while
        /// SamplesFileInfo is optional; so a mapped instrument always has a definition file but may
        /// lack a samples file.
        /// </summary>
        private global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments MapNonNullableILibraryDownloadInfo_Product_Instruments(
            global::Dorbeza.BraveTo.State.LibraryInstrumentData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments result;

            if (data.__typename.Equals("LibraryInstrument", global::System.StringComparison.Ordinal))
            {
                result = new global::Dorbeza.BraveTo.LibraryDownloadInfo_Product_Instruments_LibraryInstrument(
                    MapNonNullableILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo(
                        data.DefinitionFileInfo ??
                            throw new global::System.ArgumentNullException(),
                        snapshot),
                    MapILibraryDownloadInfo_Product_Instruments_SamplesFileInfo(
                        data.SamplesFileInfo,
                        snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Maps the required definition file: FileRefreshUrl, LocalPath and Md5Checksum must all be
        /// present and are checked in that order, the first null one throwing
        /// ArgumentNullException.
        /// </summary>
        private global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo MapNonNullableILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo(
            global::Dorbeza.BraveTo.State.LibraryInstrumentAssetInfoData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments_DefinitionFileInfo result;

            if (data.__typename.Equals("LibraryInstrumentAssetInfo", global::System.StringComparison.Ordinal))
            {
                result = new global::Dorbeza.BraveTo.LibraryDownloadInfo_Product_Instruments_DefinitionFileInfo_LibraryInstrumentAssetInfo(
                    data.FileRefreshUrl ??
                        throw new global::System.ArgumentNullException(),
                    data.LocalPath ??
                        throw new global::System.ArgumentNullException(),
                    data.Md5Checksum ??
                        throw new global::System.ArgumentNullException());
            }
            else
            {
                // A definition file with any other typename fails the instrument and thus the
                // whole result.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Same typename and same three required fields as the definition-file mapper, but a null
        /// input returns null instead of failing, and the output is a separate result class for the
        /// samples file.
        /// </summary>
        private global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo? MapILibraryDownloadInfo_Product_Instruments_SamplesFileInfo(
            global::Dorbeza.BraveTo.State.LibraryInstrumentAssetInfoData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.ILibraryDownloadInfo_Product_Instruments_SamplesFileInfo result;

            // When a samples file is present, all three of its fields are still required; only the
            // file as a whole may be absent.
            if (data?.__typename.Equals("LibraryInstrumentAssetInfo", global::System.StringComparison.Ordinal) == true)
            {
                result = new global::Dorbeza.BraveTo.LibraryDownloadInfo_Product_Instruments_SamplesFileInfo_LibraryInstrumentAssetInfo(
                    data.FileRefreshUrl ??
                        throw new global::System.ArgumentNullException(),
                    data.LocalPath ??
                        throw new global::System.ArgumentNullException(),
                    data.Md5Checksum ??
                        throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Interface form of Create; it forwards to the typed method.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Represents the result data info for <see cref="global::Dorbeza.BraveTo.LibraryDownloadInfoResult"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class LibraryDownloadInfoResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Entity ids kept as given and reused by WithVersion.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        /// <summary>
        /// Version of this data, fixed once the object is built.
        /// </summary>
        private readonly ulong _version;

        public LibraryDownloadInfoResultInfo(
            global::Dorbeza.BraveTo.State.IProductData product,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            // The product is stored unchecked; its runtime type later selects the result class.
            Product = product;
            // A null id collection throws ArgumentNullException, so EntityIds never returns null.
            if (entityIds is null)
            {
                throw new global::System.ArgumentNullException(nameof(entityIds));
            }

            _entityIds = entityIds;
            _version = version;
        }

        /// <summary>
        /// Raw product data read by LibraryDownloadInfoResultFactory.Create.
        /// </summary>
        public global::Dorbeza.BraveTo.State.IProductData Product { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
            => _entityIds;

        /// <summary>
        /// Gets version of the current data info.
        /// </summary>
        public ulong Version => _version;

        /// <summary>
        /// Creates new instance of info with specified data version.
        /// </summary>
        /// <param name="version">
        /// The new data version.
        /// </param>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) =>
            new global::Dorbeza.BraveTo.State.LibraryDownloadInfoResultInfo(
                Product,
                _entityIds,
                version);
    }
}
namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// A factory for <see cref="global::Dorbeza.BraveTo.PluginDownloadInfoResult"/> instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginDownloadInfoResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.PluginDownloadInfoResult>
    {
        /// <summary>
        /// Store supplying the default snapshot for Create.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        /// <summary>
        /// Initializes a new instance of <see cref="global::Dorbeza.BraveTo.State.PluginDownloadInfoResultFactory"/>.
        /// </summary>
        /// <exception cref="global::System.ArgumentNullException">
        /// <paramref name="entityStore"/> is <c>null</c>.
        /// </exception>
        public PluginDownloadInfoResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // A null store is rejected at construction.
            if (entityStore is null)
            {
                throw new global::System.ArgumentNullException(nameof(entityStore));
            }

            _entityStore = entityStore;
        }

        /// <summary>
        /// Reports IPluginDownloadInfoResult as the produced type through the non-generic
        /// interface.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IPluginDownloadInfoResult);

        /// <summary>
        /// Creates a new instance of <see cref="global::Dorbeza.BraveTo.PluginDownloadInfoResult"/>.
        /// </summary>
        /// <returns>
        /// Returns the <see cref="global::Dorbeza.BraveTo.PluginDownloadInfoResult"/> instance.
        /// </returns>
        /// <exception cref="global::System.ArgumentException">
        /// <paramref name="dataInfo"/> is not of the expected type. The expected type is: <see cref="global::Dorbeza.BraveTo.State.PluginDownloadInfoResultInfo"/>.
        /// </exception>
        public global::Dorbeza.BraveTo.PluginDownloadInfoResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Missing snapshot falls back to the store's current one.
            snapshot ??= _entityStore.CurrentSnapshot;

            // Only PluginDownloadInfoResultInfo is mapped; other info types reach the
            // ArgumentException.
            if (dataInfo is global::Dorbeza.BraveTo.State.PluginDownloadInfoResultInfo resultInfo)
            {
                // The product has no null branch; a null product ends in NotSupportedException in
                // the mapper.
                return new global::Dorbeza.BraveTo.PluginDownloadInfoResult(
                    MapNonNullableIPluginDownloadInfo_Product(
                        resultInfo.Product,
                        snapshot));
            }

            throw new global::System.ArgumentException(
                "PluginDownloadInfoResultInfo expected.");
        }

        /// <summary>
        /// Same dispatch on runtime type as the other product mappers, but only ProductPluginData
        /// carries data, its assets and WinProps; the other five kinds become objects with no data.
        /// </summary>
        private global::Dorbeza.BraveTo.IPluginDownloadInfo_Product MapNonNullableIPluginDownloadInfo_Product(
            global::Dorbeza.BraveTo.State.IProductData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IPluginDownloadInfo_Product result;

            if (data is global::Dorbeza.BraveTo.State.ProductApplicationData)
            {
                result = new global::Dorbeza.BraveTo.PluginDownloadInfo_Product_ProductApplication();
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductElementPackData)
            {
                result = new global::Dorbeza.BraveTo.PluginDownloadInfo_Product_ProductElementPack();
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductLibraryData)
            {
                result = new global::Dorbeza.BraveTo.PluginDownloadInfo_Product_ProductLibrary();
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductPluginData productPluginData)
            {
                // Assets is mapped before WinProps, so a failing asset stops the mapping before
                // the props are looked at.
                result = new global::Dorbeza.BraveTo.PluginDownloadInfo_Product_ProductPlugin(
                    MapNonNullableIPluginDownloadInfo_Product_AssetsNonNullableArray(
                        productPluginData.Assets,
                        snapshot),
                    MapIPluginDownloadInfo_Product_WinProps(
                        productPluginData.WinProps,
                        snapshot));
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductProjectData)
            {
                result = new global::Dorbeza.BraveTo.PluginDownloadInfo_Product_ProductProject();
            }
            else if (data is global::Dorbeza.BraveTo.State.ProductTutorialData)
            {
                result = new global::Dorbeza.BraveTo.PluginDownloadInfo_Product_ProductTutorial();
            }
            else
            {
                // An unknown product type, or a null product, fails with NotSupportedException.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Maps plugin assets in order; a null list throws, an empty one gives an empty list, and
        /// one bad asset fails the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_Assets> MapNonNullableIPluginDownloadInfo_Product_AssetsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.PluginAssetInfoData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var nodes = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_Assets>();

            foreach (global::Dorbeza.BraveTo.State.PluginAssetInfoData item in list)
            {
                nodes.Add(MapNonNullableIPluginDownloadInfo_Product_Assets(
                    item,
                    snapshot));
            }

            return nodes;
        }

        /// <summary>
        /// Each asset must have the typename PluginAssetInfo; AssetType and PackageFileRefreshUrl
        /// are required in that order, and Version is passed through without a null check.
        /// </summary>
        private global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_Assets MapNonNullableIPluginDownloadInfo_Product_Assets(
            global::Dorbeza.BraveTo.State.PluginAssetInfoData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_Assets result;

            if (data.__typename.Equals("PluginAssetInfo", global::System.StringComparison.Ordinal))
            {
                result = new global::Dorbeza.BraveTo.PluginDownloadInfo_Product_Assets_PluginAssetInfo(
                    data.AssetType ??
                        throw new global::System.ArgumentNullException(),
                    data.PackageFileRefreshUrl ??
                        throw new global::System.ArgumentNullException(),
                    data.Version);
            }
            else
            {
                // An asset with any other typename aborts the list and the result.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Plugin WinProps are WinEffectPropsData with the typename WinEffectProps, not WinAppProps
        /// as for applications; null gives null, and the nested minimum version is mapped the same
        /// way.
        /// </summary>
        private global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps? MapIPluginDownloadInfo_Product_WinProps(
            global::Dorbeza.BraveTo.State.WinEffectPropsData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps result;

            if (data?.__typename.Equals("WinEffectProps", global::System.StringComparison.Ordinal) == true)
            {
                result = new global::Dorbeza.BraveTo.PluginDownloadInfo_Product_WinProps_WinEffectProps(
                    MapIPluginDownloadInfo_Product_WinProps_MinSupportedVersion(
                        data.MinSupportedVersion,
                        snapshot));
            }
            else
            {
                // Props with any other typename fail with NotSupportedException.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Optional minimum version: VersionName is passed through unchecked, and VersionNumber is
        /// required, so an OsVersion without a number throws ArgumentNullException.
        /// </summary>
        private global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion? MapIPluginDownloadInfo_Product_WinProps_MinSupportedVersion(
            global::Dorbeza.BraveTo.State.OsVersionData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data == null)
            {
                return null;
            }

            global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion result;

            if (data?.__typename.Equals("OsVersion", global::System.StringComparison.Ordinal) == true)
            {
                result = new global::Dorbeza.BraveTo.PluginDownloadInfo_Product_WinProps_MinSupportedVersion_OsVersion(
                    data.VersionName,
                    MapNonNullableIPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber(
                        data.VersionNumber ??
                            throw new global::System.ArgumentNullException(),
                        snapshot));
            }
            else
            {
                // An unknown typename for the version fails the whole Create call.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Only Major is required; Minor and Patch are passed through without a null check, so only
        /// a null Major makes this method throw.
        /// </summary>
        private global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber MapNonNullableIPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber(
            global::Dorbeza.BraveTo.State.OsVersionNumberData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IPluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber result;

            if (data.__typename.Equals("OsVersionNumber", global::System.StringComparison.Ordinal))
            {
                result = new global::Dorbeza.BraveTo.PluginDownloadInfo_Product_WinProps_MinSupportedVersion_VersionNumber_OsVersionNumber(
                    data.Major ??
                        throw new global::System.ArgumentNullException(),
                    data.Minor,
                    data.Patch);
            }
            else
            {
                // Any other typename for the number fails with NotSupportedException.
                throw new global::System.NotSupportedException();
            }

            return result;
        }

        /// <summary>
        /// Interface form of Create; it forwards so both entry points share the type check and
        /// snapshot fallback.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Represents the result data info for <see cref="global::Dorbeza.BraveTo.PluginDownloadInfoResult"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PluginDownloadInfoResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Entity ids kept as given and passed unchanged into each copy made by WithVersion.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        /// <summary>
        /// Readonly version; WithVersion returns a new info with the same product and ids and the
        /// new number.
        /// </summary>
        private readonly ulong _version;

        public PluginDownloadInfoResultInfo(
            global::Dorbeza.BraveTo.State.IProductData product,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            // The product is stored without a null check, and a null one fails only later in the
            // factory's mapper.
            Product = product;
            // Only the id collection is validated; null throws ArgumentNullException.
            if (entityIds is null)
            {
                throw new global::System.ArgumentNullException(nameof(entityIds));
            }

            _entityIds = entityIds;
            _version = version;
        }

        /// <summary>
        /// Raw product data read by PluginDownloadInfoResultFactory.Create, whose runtime type
        /// picks the result class.
        /// </summary>
        public global::Dorbeza.BraveTo.State.IProductData Product { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
            => _entityIds;

        /// <summary>
        /// Gets version of the current data info.
        /// </summary>
        public ulong Version => _version;

        /// <summary>
        /// Creates new instance of info with specified data version.
        /// </summary>
        /// <param name="version">
        /// The new data version.
        /// </param>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) =>
            new global::Dorbeza.BraveTo.State.PluginDownloadInfoResultInfo(
                Product,
                _entityIds,
                version);
    }
}
