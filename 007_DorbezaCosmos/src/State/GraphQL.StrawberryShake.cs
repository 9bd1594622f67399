/*
 * Turns stored GraphQL query results into typed result objects for recent elements, element
 * search, albums and genres, plus mappers for two effect-version shapes. Each ResultInfo holds the
 * entity ids and plain data a query returned, along with a version number. The matching factory
 * checks that the info has the right type and picks a store snapshot. It walks each id list in
 * order and hands every entity it resolves to an injected mapper. Each mapper builds one result
 * object by passing entity fields to a constructor in fixed order. The mappers and factories share
 * only the IEntityStore injected into each of them.
 */
namespace Dorbeza.Cosmos.State
{
    using global::System.Runtime.CompilerServices;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Dorbeza.Cosmos;
    using global::StrawberryShake;

    /// <summary>
    /// Builds the released-version shape of an effect version from an EffectVersionEntity; it
    /// shares its logic with the beta-version mapper below and differs only in the target type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.EffectVersionEntity, global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion>
    {
        /// <summary>
        /// Store used only to find a snapshot when the caller passes none; it is set once in the
        /// constructor and never replaced.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// A null store is rejected here, so Map can read CurrentSnapshot later without a null
        /// check.
        /// </summary>
        public SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersionFromEffectVersionEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// Reads seven fields from the entity and returns a new result object; the entity must not
        /// be null, because the first property read would throw NullReferenceException.
        /// </summary>
        public global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion Map(global::Dorbeza.Cosmos.State.EffectVersionEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A null snapshot, which is what the factories in this namespace pass, falls back to
            // the store's current snapshot.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Arguments go in by position, so this order has to match the target constructor's
            // parameter order; swapping two fields of the same type would still compile but put
            // the wrong values in.
            return new global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestReleasedVersion_EffectVersion(entity.Id, entity.EffectId, entity.Status, entity.Description, entity.Version, entity.UpdatedDate, entity.WinResourcesMusedownloadUrl);
        }

    }

    /// <summary>
    /// Same mapping as the released-version mapper above, producing the beta-version shape from the
    /// same EffectVersionEntity fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.EffectVersionEntity, global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion>
    {
        /// <summary>
        /// Set only through the constructor, which rejects null.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        public SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersionFromEffectVersionEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// The entity must be non-null, and a null snapshot is replaced by the store's current one
        /// before the fields are read.
        /// </summary>
        public global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion Map(global::Dorbeza.Cosmos.State.EffectVersionEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Same seven fields in the same order as the released mapper; if one target
            // constructor changes, the other mapper needs the matching change.
            return new global::Dorbeza.Cosmos.SearchEffects_Effects_search_Items_LatestBetaVersion_EffectVersion(entity.Id, entity.EffectId, entity.Status, entity.Description, entity.Version, entity.UpdatedDate, entity.WinResourcesMusedownloadUrl);
        }

    }

    /// <summary>
    /// Creates a RecentElementsResult from a RecentElementsResultInfo by resolving each stored
    /// entity id to an element through the injected mapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class RecentElementsResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.RecentElementsResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Gives the fallback snapshot when Create is called without one.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Mapper for entities whose id name is "Element"; it is the only entity kind this factory
        /// can turn into a recent-element item.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementEntity, global::Dorbeza.Cosmos.RecentElements_Elements_recent_Element> _recentElements_Elements_Recent_ElementFromElementEntityMapper;
        /// <summary>
        /// Both dependencies are required; a null for either throws ArgumentNullException naming
        /// that parameter.
        /// </summary>
        public RecentElementsResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementEntity, global::Dorbeza.Cosmos.RecentElements_Elements_recent_Element> recentElements_Elements_Recent_ElementFromElementEntityMapper)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _recentElements_Elements_Recent_ElementFromElementEntityMapper = recentElements_Elements_Recent_ElementFromElementEntityMapper ?? throw new global::System.ArgumentNullException(nameof(recentElements_Elements_Recent_ElementFromElementEntityMapper));
        }

        /// <summary>
        /// Reports the interface type, not the concrete RecentElementsResult that Create returns,
        /// so callers using the non-generic interface see the result through IRecentElementsResult.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.Cosmos.IRecentElementsResult);

        /// <summary>
        /// Picks the snapshot, checks the info type, maps the id list and passes the count through
        /// unchanged; a null Elements_recentCount is allowed here and ends up in the result as
        /// null.
        /// </summary>
        public global::Dorbeza.Cosmos.RecentElementsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // One snapshot is picked per call, and every lookup in the list below goes through it.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // A data info of any other type, including null, falls through to the
            // ArgumentException below.
            if (dataInfo is RecentElementsResultInfo resultInfo)
            {
                // For example, info with Elements_recent [e1, e2, e3] whose names are all
                // "Element" and a count of 10 gives a result with three mapped items in the same
                // order and a count of 10.
                return new global::Dorbeza.Cosmos.RecentElementsResult(MapNonNullableIRecentElements_Elements_recentNonNullableArray(resultInfo.Elements_recent, snapshot), resultInfo.Elements_recentCount);
            }

            // The message names the expected info type so a wrong factory registration shows up at
            // once.
            throw new global::System.ArgumentException("RecentElementsResultInfo expected.");
        }

        /// <summary>
        /// Maps every id in list order into a new list; an empty input gives an empty list, and one
        /// bad id aborts the whole list because the partial list is dropped when the exception
        /// propagates.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IRecentElements_Elements_recent> MapNonNullableIRecentElements_Elements_recentNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The info constructor does not check this list, so a null reaches this point and
            // throws ArgumentNullException with no parameter name.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A fresh List is built on each call, so results from two Create calls never share a
            // list instance.
            var nonNullableList = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.IRecentElements_Elements_recent>();
            // Duplicate ids are kept: an id listed twice is looked up and mapped twice, giving two
            // items.
            foreach (var entityId in list)
            {
                nonNullableList.Add(MapNonNullableIRecentElements_Elements_recent(entityId, snapshot));
            }

            return nonNullableList;
        }

        /// <summary>
        /// Resolves one id: its name chooses the mapper, and the snapshot supplies the entity.
        /// </summary>
        private global::Dorbeza.Cosmos.IRecentElements_Elements_recent MapNonNullableIRecentElements_Elements_recent(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The comparison is ordinal and case-sensitive, so an id named "element" does not
            // match and falls through to NotSupportedException.
            if (entityId.Name.Equals("Element", global::System.StringComparison.Ordinal))
            {
                // The entity is read from this method's snapshot, while the mapper gets null and
                // so falls back to the store's current snapshot; an id missing from the snapshot
                // throws GraphQLClientException.
                return _recentElements_Elements_Recent_ElementFromElementEntityMapper.Map(snapshot.GetEntity<global::Dorbeza.Cosmos.State.ElementEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), snapshot: null);
            }

            // Any other entity name is rejected, as the result interface has no other
            // implementation to map it to.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Non-generic entry point that forwards to the typed Create, which lets this factory be
        /// held as a plain IOperationResultDataFactory.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Raw data for one RecentElements result: the ordered element ids, the count, the set of all
    /// entity ids the result touches, and a version.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class RecentElementsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Every entity id this result refers to; it is kept as given and exposed through
        /// EntityIds.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        /// <summary>
        /// Version stamp stored as given; WithVersion is the only way to produce a different one.
        /// </summary>
        private readonly ulong _version;

        /// <summary>
        /// Only entityIds is checked for null; the element list and the count are stored as passed,
        /// so a null list only fails later in the factory.
        /// </summary>
        public RecentElementsResultInfo(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> elements_Recent, int? elements_RecentCount, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            // Kept in server order, and the factory maps it in that order.
            Elements_recent = elements_Recent;
            Elements_recentCount = elements_RecentCount;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        /// <summary>
        /// Ordered ids that the factory turns into result items, one item per id.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> Elements_recent { get; }

        /// <summary>
        /// Nullable and not checked, so it may be absent even when the list has items.
        /// </summary>
        public int? Elements_recentCount { get; }

        /// <summary>
        /// Exposes the stored id set itself, so callers see the same collection instance that was
        /// passed in.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        /// <summary>
        /// Returns the stamp given at construction or through WithVersion.
        /// </summary>
        public ulong Version => _version;

        /// <summary>
        /// Returns a new info with the same list, count and id-set references and only the version
        /// changed, leaving this instance unchanged.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.Cosmos.State.RecentElementsResultInfo(Elements_recent, Elements_recentCount, _entityIds, version);
        }

    }

    /// <summary>
    /// Builds one recent-element item from an ElementEntity by passing thirteen of its fields
    /// straight to the result constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class RecentElements_Elements_recent_ElementFromElementEntityMapper : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementEntity, global::Dorbeza.Cosmos.RecentElements_Elements_recent_Element>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        public RecentElements_Elements_recent_ElementFromElementEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// The entity must be non-null; a null snapshot is replaced by the store's current one
        /// first.
        /// </summary>
        public global::Dorbeza.Cosmos.RecentElements_Elements_recent_Element Map(global::Dorbeza.Cosmos.State.ElementEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Positional order of the thirteen fields must match the target constructor;
            // mirror-URL lists and other references are passed as the entity holds them.
            return new global::Dorbeza.Cosmos.RecentElements_Elements_recent_Element(entity.Id, entity.Title, entity.Album, entity.Instrument, entity.Artists, entity.Genres, entity.Bpm, entity.Duration, entity.Key, entity.ImageFileUrl, entity.ImageFileMirrorUrls, entity.OpusFileUrl, entity.OpusFileMirrorUrls);
        }

    }

    /// <summary>
    /// Creates an ElementsSearchResult from an ElementsSearchResultInfo; unlike the list factories,
    /// its root is a plain data object that carries two id lists, elements and keywords, each
    /// mapped through its own mapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsSearchResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.ElementsSearchResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        /// <summary>
        /// Mapper for ids named "Element" inside the search result's element list.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementEntity, global::Dorbeza.Cosmos.ElementsSearch_Elements_search_Elements_Element> _elementsSearch_Elements_Search_Elements_ElementFromElementEntityMapper;

        /// <summary>
        /// Mapper for ids named "ElementKeyword" inside the search result's keyword list.
        /// </summary>
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementKeywordEntity, global::Dorbeza.Cosmos.ElementsSearch_Elements_search_Keywords_ElementKeyword> _elementsSearch_Elements_Search_Keywords_ElementKeywordFromElementKeywordEntityMapper;
        public ElementsSearchResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementEntity, global::Dorbeza.Cosmos.ElementsSearch_Elements_search_Elements_Element> elementsSearch_Elements_Search_Elements_ElementFromElementEntityMapper,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementKeywordEntity, global::Dorbeza.Cosmos.ElementsSearch_Elements_search_Keywords_ElementKeyword> elementsSearch_Elements_Search_Keywords_ElementKeywordFromElementKeywordEntityMapper)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _elementsSearch_Elements_Search_Elements_ElementFromElementEntityMapper = elementsSearch_Elements_Search_Elements_ElementFromElementEntityMapper ?? throw new global::System.ArgumentNullException(nameof(elementsSearch_Elements_Search_Elements_ElementFromElementEntityMapper));
            _elementsSearch_Elements_Search_Keywords_ElementKeywordFromElementKeywordEntityMapper = elementsSearch_Elements_Search_Keywords_ElementKeywordFromElementKeywordEntityMapper ?? throw new global::System.ArgumentNullException(nameof(elementsSearch_Elements_Search_Keywords_ElementKeywordFromElementKeywordEntityMapper));
        }

        /// <summary>
        /// Reports IElementsSearchResult as the result type for the non-generic interface.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.Cosmos.IElementsSearchResult);

        /// <summary>
        /// Picks one snapshot and, if the info has the right type, builds the result from its
        /// single search-data object.
        /// </summary>
        public global::Dorbeza.Cosmos.ElementsSearchResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Any other info type, or null, reaches the ArgumentException below.
            if (dataInfo is ElementsSearchResultInfo resultInfo)
            {
                // The search data is passed on as is; if it is null, reading its __typename in the
                // mapping method throws NullReferenceException.
                return new global::Dorbeza.Cosmos.ElementsSearchResult(MapNonNullableIElementsSearch_Elements_search(resultInfo.Elements_search, snapshot));
            }

            throw new global::System.ArgumentException("ElementsSearchResultInfo expected.");
        }

        /// <summary>
        /// Chooses the concrete search shape from __typename and fills it from the data, failing
        /// when a required part is missing.
        /// </summary>
        private global::Dorbeza.Cosmos.IElementsSearch_Elements_search MapNonNullableIElementsSearch_Elements_search(global::Dorbeza.Cosmos.State.ElementSearchResultData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Stays null only on paths that throw, so a returned value is never null.
            global::Dorbeza.Cosmos.IElementsSearch_Elements_search resultData = null;
            // Only the exact, case-sensitive name "ElementSearchResult" is accepted; a differently
            // cased name goes to NotSupportedException.
            if (data.__typename.Equals("ElementSearchResult", global::System.StringComparison.Ordinal))
            {
                // Arguments are evaluated left to right, so the elements are mapped before
                // ElementsCount and Keywords are checked; a null count or keyword list still
                // throws, but only after that work. For example, Elements [a, b], ElementsCount 40
                // and Keywords [k] give two elements, count 40 and one keyword.
                resultData = new global::Dorbeza.Cosmos.ElementsSearch_Elements_search_ElementSearchResult(MapNonNullableIElementsSearch_Elements_search_ElementsNonNullableArray(data.Elements ?? throw new global::System.ArgumentNullException(), snapshot), data.ElementsCount ?? throw new global::System.ArgumentNullException(), MapNonNullableIElementsSearch_Elements_search_KeywordsNonNullableArray(data.Keywords ?? throw new global::System.ArgumentNullException(), snapshot));
            }
            else
            {
                // Any other __typename has no matching result class, so it is rejected.
                throw new global::System.NotSupportedException();
            }

            return resultData;
        }

        /// <summary>
        /// Maps element ids in order into a new list; an empty list stays empty, and a null list
        /// throws ArgumentNullException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IElementsSearch_Elements_search_Elements> MapNonNullableIElementsSearch_Elements_search_ElementsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A new list per call, so results from separate Create calls do not share it.
            var nonNullableList = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.IElementsSearch_Elements_search_Elements>();
            foreach (var entityId in list)
            {
                nonNullableList.Add(MapNonNullableIElementsSearch_Elements_search_Elements(entityId, snapshot));
            }

            return nonNullableList;
        }

        /// <summary>
        /// Resolves one element id through the snapshot passed down from Create.
        /// </summary>
        private global::Dorbeza.Cosmos.IElementsSearch_Elements_search_Elements MapNonNullableIElementsSearch_Elements_search_Elements(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Ordinal match on "Element"; ids of other kinds in this list throw
            // NotSupportedException.
            if (entityId.Name.Equals("Element", global::System.StringComparison.Ordinal))
            {
                // A missing entity throws GraphQLClientException; the mapper gets a null snapshot
                // and so reads the store's current one.
                return _elementsSearch_Elements_Search_Elements_ElementFromElementEntityMapper.Map(snapshot.GetEntity<global::Dorbeza.Cosmos.State.ElementEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), snapshot: null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Same walk as the element list, but for keyword ids, keeping order and duplicates.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IElementsSearch_Elements_search_Keywords> MapNonNullableIElementsSearch_Elements_search_KeywordsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var nonNullableList = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.IElementsSearch_Elements_search_Keywords>();
            foreach (var entityId in list)
            {
                nonNullableList.Add(MapNonNullableIElementsSearch_Elements_search_Keywords(entityId, snapshot));
            }

            return nonNullableList;
        }

        /// <summary>
        /// Resolves one keyword id to its result item.
        /// </summary>
        private global::Dorbeza.Cosmos.IElementsSearch_Elements_search_Keywords MapNonNullableIElementsSearch_Elements_search_Keywords(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Only "ElementKeyword" is accepted, compared ordinally, so an "Element" id placed in
            // the keyword list throws.
            if (entityId.Name.Equals("ElementKeyword", global::System.StringComparison.Ordinal))
            {
                // The keyword entity must be present in the snapshot, or GraphQLClientException is
                // thrown.
                return _elementsSearch_Elements_Search_Keywords_ElementKeywordFromElementKeywordEntityMapper.Map(snapshot.GetEntity<global::Dorbeza.Cosmos.State.ElementKeywordEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), snapshot: null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Forwards the non-generic call to the typed Create.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Raw data for one ElementsSearch result: the search data object, the set of entity ids it
    /// touches, and a version.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsSearchResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        /// <summary>
        /// The search data is stored without a null check; only entityIds is required.
        /// </summary>
        public ElementsSearchResultInfo(global::Dorbeza.Cosmos.State.ElementSearchResultData elements_Search, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            // Holds the __typename, the two id lists and the count that the factory reads.
            Elements_search = elements_Search;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.Cosmos.State.ElementSearchResultData Elements_search { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Makes a copy with a new version that shares the same search data and id set.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.Cosmos.State.ElementsSearchResultInfo(Elements_search, _entityIds, version);
        }

    }

    /// <summary>
    /// Builds one search-result element from an ElementEntity using the same thirteen fields, in
    /// the same order, as the recent-element mapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsSearch_Elements_search_Elements_ElementFromElementEntityMapper : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementEntity, global::Dorbeza.Cosmos.ElementsSearch_Elements_search_Elements_Element>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        public ElementsSearch_Elements_search_Elements_ElementFromElementEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.ElementsSearch_Elements_search_Elements_Element Map(global::Dorbeza.Cosmos.State.ElementEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Must stay in line with the target constructor; the field list matches the
            // recent-element mapper, so a schema change usually touches both.
            return new global::Dorbeza.Cosmos.ElementsSearch_Elements_search_Elements_Element(entity.Id, entity.Title, entity.Album, entity.Instrument, entity.Artists, entity.Genres, entity.Bpm, entity.Duration, entity.Key, entity.ImageFileUrl, entity.ImageFileMirrorUrls, entity.OpusFileUrl, entity.OpusFileMirrorUrls);
        }

    }

    /// <summary>
    /// Builds a keyword item from the entity's Id, Title and ElementsCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsSearch_Elements_search_Keywords_ElementKeywordFromElementKeywordEntityMapper : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementKeywordEntity, global::Dorbeza.Cosmos.ElementsSearch_Elements_search_Keywords_ElementKeyword>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        public ElementsSearch_Elements_search_Keywords_ElementKeywordFromElementKeywordEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.ElementsSearch_Elements_search_Keywords_ElementKeyword Map(global::Dorbeza.Cosmos.State.ElementKeywordEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Three values passed by position; Title and ElementsCount must stay in the
            // constructor's order.
            return new global::Dorbeza.Cosmos.ElementsSearch_Elements_search_Keywords_ElementKeyword(entity.Id, entity.Title, entity.ElementsCount);
        }

    }

    /// <summary>
    /// Creates an ElementsAlbumsResult by mapping each album id in the info's list through the
    /// album mapper.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsAlbumsResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.ElementsAlbumsResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementAlbumEntity, global::Dorbeza.Cosmos.ElementsAlbums_Elements_albums_ElementAlbum> _elementsAlbums_Elements_Albums_ElementAlbumFromElementAlbumEntityMapper;
        public ElementsAlbumsResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementAlbumEntity, global::Dorbeza.Cosmos.ElementsAlbums_Elements_albums_ElementAlbum> elementsAlbums_Elements_Albums_ElementAlbumFromElementAlbumEntityMapper)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _elementsAlbums_Elements_Albums_ElementAlbumFromElementAlbumEntityMapper = elementsAlbums_Elements_Albums_ElementAlbumFromElementAlbumEntityMapper ?? throw new global::System.ArgumentNullException(nameof(elementsAlbums_Elements_Albums_ElementAlbumFromElementAlbumEntityMapper));
        }

        /// <summary>
        /// Reports IElementsAlbumsResult for the non-generic interface.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.Cosmos.IElementsAlbumsResult);

        /// <summary>
        /// Chooses a snapshot, checks the info type, and maps the album id list in order.
        /// </summary>
        public global::Dorbeza.Cosmos.ElementsAlbumsResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Info of any other type falls through to the ArgumentException below.
            if (dataInfo is ElementsAlbumsResultInfo resultInfo)
            {
                // The result holds only the mapped list; there is no count or extra data here.
                return new global::Dorbeza.Cosmos.ElementsAlbumsResult(MapNonNullableIElementsAlbums_Elements_albumsNonNullableArray(resultInfo.Elements_albums, snapshot));
            }

            throw new global::System.ArgumentException("ElementsAlbumsResultInfo expected.");
        }

        /// <summary>
        /// A null list throws ArgumentNullException, and an empty one gives an empty result list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IElementsAlbums_Elements_albums> MapNonNullableIElementsAlbums_Elements_albumsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var nonNullableList = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.IElementsAlbums_Elements_albums>();
            foreach (var entityId in list)
            {
                nonNullableList.Add(MapNonNullableIElementsAlbums_Elements_albums(entityId, snapshot));
            }

            return nonNullableList;
        }

        /// <summary>
        /// Resolves one album id: the name must match and the entity must exist in the snapshot.
        /// </summary>
        private global::Dorbeza.Cosmos.IElementsAlbums_Elements_albums MapNonNullableIElementsAlbums_Elements_albums(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Case-sensitive ordinal match on "ElementAlbum".
            if (entityId.Name.Equals("ElementAlbum", global::System.StringComparison.Ordinal))
            {
                // A missing entity throws GraphQLClientException; the mapper reads the store's
                // current snapshot because it is given null.
                return _elementsAlbums_Elements_Albums_ElementAlbumFromElementAlbumEntityMapper.Map(snapshot.GetEntity<global::Dorbeza.Cosmos.State.ElementAlbumEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), snapshot: null);
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Non-generic forwarder to the typed Create.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Raw data for one ElementsAlbums result: the ordered album ids, the set of entity ids, and a
    /// version.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsAlbumsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        /// <summary>
        /// Only entityIds is checked for null; a null album list is found later by the factory.
        /// </summary>
        public ElementsAlbumsResultInfo(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> elements_Albums, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Elements_albums = elements_Albums;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> Elements_albums { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Copy with a new version that shares the same album list and id set.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.Cosmos.State.ElementsAlbumsResultInfo(Elements_albums, _entityIds, version);
        }

    }

    /// <summary>
    /// Builds an album item from the entity's Id, Title and ElementsCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsAlbums_Elements_albums_ElementAlbumFromElementAlbumEntityMapper : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementAlbumEntity, global::Dorbeza.Cosmos.ElementsAlbums_Elements_albums_ElementAlbum>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        public ElementsAlbums_Elements_albums_ElementAlbumFromElementAlbumEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.ElementsAlbums_Elements_albums_ElementAlbum Map(global::Dorbeza.Cosmos.State.ElementAlbumEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Positional arguments must match the album result constructor's order.
            return new global::Dorbeza.Cosmos.ElementsAlbums_Elements_albums_ElementAlbum(entity.Id, entity.Title, entity.ElementsCount);
        }

    }

    /// <summary>
    /// Creates an ElementsGenresResult by mapping each genre id through the genre mapper, in the
    /// same way as the albums factory.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsGenresResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.ElementsGenresResult>, global::StrawberryShake.IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementGenreEntity, global::Dorbeza.Cosmos.ElementsGenres_Elements_genres_ElementGenre> _elementsGenres_Elements_Genres_ElementGenreFromElementGenreEntityMapper;
        public ElementsGenresResultFactory(
            global::StrawberryShake.IEntityStore entityStore,
            global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementGenreEntity, global::Dorbeza.Cosmos.ElementsGenres_Elements_genres_ElementGenre> elementsGenres_Elements_Genres_ElementGenreFromElementGenreEntityMapper)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
            _elementsGenres_Elements_Genres_ElementGenreFromElementGenreEntityMapper = elementsGenres_Elements_Genres_ElementGenreFromElementGenreEntityMapper ?? throw new global::System.ArgumentNullException(nameof(elementsGenres_Elements_Genres_ElementGenreFromElementGenreEntityMapper));
        }

        /// <summary>
        /// Reports IElementsGenresResult for the non-generic interface.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.Cosmos.IElementsGenresResult);

        /// <summary>
        /// Picks one snapshot for the call, then checks the info type before mapping.
        /// </summary>
        public global::Dorbeza.Cosmos.ElementsGenresResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // A null or wrongly typed info ends in the ArgumentException below.
            if (dataInfo is ElementsGenresResultInfo resultInfo)
            {
                return new global::Dorbeza.Cosmos.ElementsGenresResult(MapNonNullableIElementsGenres_Elements_genresNonNullableArray(resultInfo.Elements_genres, snapshot));
            }

            throw new global::System.ArgumentException("ElementsGenresResultInfo expected.");
        }

        /// <summary>
        /// Keeps the order and any duplicates of the id list; an empty list stays empty and a null
        /// list throws ArgumentNullException.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IElementsGenres_Elements_genres> MapNonNullableIElementsGenres_Elements_genresNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var nonNullableList = new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.IElementsGenres_Elements_genres>();
            foreach (var entityId in list)
            {
                nonNullableList.Add(MapNonNullableIElementsGenres_Elements_genres(entityId, snapshot));
            }

            return nonNullableList;
        }

        /// <summary>
        /// Resolves one genre id, accepting only the ordinal name "ElementGenre"; an absent entity
        /// throws GraphQLClientException.
        /// </summary>
        private global::Dorbeza.Cosmos.IElementsGenres_Elements_genres MapNonNullableIElementsGenres_Elements_genres(global::StrawberryShake.EntityId entityId, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals("ElementGenre", global::System.StringComparison.Ordinal))
            {
                return _elementsGenres_Elements_Genres_ElementGenreFromElementGenreEntityMapper.Map(snapshot.GetEntity<global::Dorbeza.Cosmos.State.ElementGenreEntity>(entityId) ?? throw new global::StrawberryShake.GraphQLClientException(), snapshot: null);
            }

            // Any other entity name in the genre list is rejected here.
            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Non-generic forwarder to the typed Create.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }

    /// <summary>
    /// Raw data for one ElementsGenres result: the ordered genre ids, the set of entity ids, and a
    /// version.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsGenresResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        /// <summary>
        /// The genre list is stored unchecked; entityIds must not be null.
        /// </summary>
        public ElementsGenresResultInfo(global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> elements_Genres, global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds, ulong version)
        {
            Elements_genres = elements_Genres;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> Elements_genres { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Copy with a new version that shares the same genre list and id set.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Dorbeza.Cosmos.State.ElementsGenresResultInfo(Elements_genres, _entityIds, version);
        }

    }

    /// <summary>
    /// Builds a genre item from the entity's Id, Title and ElementsCount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsGenres_Elements_genres_ElementGenreFromElementGenreEntityMapper : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementGenreEntity, global::Dorbeza.Cosmos.ElementsGenres_Elements_genres_ElementGenre>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        public ElementsGenres_Elements_genres_ElementGenreFromElementGenreEntityMapper(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.ElementsGenres_Elements_genres_ElementGenre Map(global::Dorbeza.Cosmos.State.ElementGenreEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Field order must match the genre result constructor's parameters.
            return new global::Dorbeza.Cosmos.ElementsGenres_Elements_genres_ElementGenre(entity.Id, entity.Title, entity.ElementsCount);
        }

    }

}
