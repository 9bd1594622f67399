/*
 * Turns a cached RecentElements result record into the read-only result object that callers
 * receive. Create picks an entity-store snapshot, checks that it was given a
 * RecentElementsResultInfo, and passes that record's ElementsSearchResultData to a chain of
 * private mappers. The mappers go from the search result into its genres, instruments, tags and
 * items, and from each item into its musical key and its pack, with the pack's partner and price.
 * Each mapper accepts data only when its __typename matches exactly, and throws as soon as a
 * required field is missing, so one bad nested value aborts the whole result.
 * RecentElementsResultInfo carries the data together with entity ids and a version, and
 * WithVersion derives a copy with a new version.
 */
using System;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Serialization;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Factory for <see cref="RecentElementsResult"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class RecentElementsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<RecentElementsResult>
        
    {
        /// <summary>
        /// Only Create reads this store, and only to get its current snapshot when the caller
        /// passes none.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public RecentElementsResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // A null store is rejected here with the parameter name, so Create never has to check
            // the field.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// Reports the interface type IRecentElementsResult to callers that use the non-generic
        /// factory interface, even though the typed Create returns the concrete
        /// RecentElementsResult.
        /// </summary>
        System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(global::Dorbeza.BraveTo.IRecentElementsResult);

        /// <summary>
        /// Creates an instance of <see cref="RecentElementsResult"/>
        /// </summary>
        /// <param name="dataInfo">The result data info.</param>
        /// <param name="snapshot">the entity store snapshot that shall be used.</param>
        /// <returns>Returns the operation result instance.</returns>
        /// <exception cref="global::System.ArgumentException">
        /// The <paramref name="dataInfo"/> has to be of the type <see cref="RecentElementsResultInfo"/>.
        /// </exception>
        public RecentElementsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A missing snapshot falls back to the store's current one. A snapshot that is passed
            // in is used as given.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // Only RecentElementsResultInfo carries the Elements_recent_search field. Any other
            // IOperationResultDataInfo, including null, fails this pattern and falls through to
            // the ArgumentException below.
            if (dataInfo is RecentElementsResultInfo resultInfo)
            {
                
                {
                    // A null Elements_recent_search is allowed and yields a result whose field is
                    // null, because the mapper returns null for null input.
                    return new RecentElementsResult(
                        MapIRecentElements_Elements_recent_search(resultInfo.Elements_recent_search, snapshot));
                }
                    
            }

            // The message names the expected type only, not the type that was actually passed.
            throw new global::System.ArgumentException(
                "RecentElementsResultInfo expected.");
        }

        /// <summary>
        /// Maps the top-level search result. Null input gives null. A non-null object must be typed
        /// ElementsSearchResult and must supply all five fields, which are built in argument order:
        /// genres, instruments, tags, total count, items.
        /// </summary>
        private IRecentElements_Elements_recent_search? MapIRecentElements_Elements_recent_search(ElementsSearchResultData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            IRecentElements_Elements_recent_search? returnValue = null;
            
            // The comparison is ordinal and case-sensitive, so any spelling other than exactly
            // ElementsSearchResult is rejected. Data is already known to be non-null here, so the
            // null-conditional only feeds the == true test.
            if (data?.__typename.Equals("ElementsSearchResult", global::System.StringComparison.Ordinal) == true)
            {
                // Arguments are evaluated left to right, so a missing Genres throws before
                // Instruments, Tags or Items are read, and no partial result escapes. TotalCount
                // is unwrapped with the is { } pattern: a count of 42 passes through as 42, while
                // null throws an ArgumentNullException that carries no parameter name.
                returnValue = new RecentElements_Elements_recent_search_ElementsSearchResult(
                    
                    data.Genres is not null
                        ? MapNonNullableIRecentElements_Elements_recent_search_GenresNonNullableArray(data.Genres, snapshot)
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Instruments is not null
                        ? MapNonNullableIRecentElements_Elements_recent_search_InstrumentsNonNullableArray(data.Instruments, snapshot)
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Tags is not null
                        ? MapNonNullableIRecentElements_Elements_recent_search_TagsNonNullableArray(data.Tags, snapshot)
                        : throw new global::System.ArgumentNullException(),
                    
                    data.TotalCount is { } ElementsSearchResultData_TotalCount
                        ? ElementsSearchResultData_TotalCount
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Items is not null
                        ? MapNonNullableIRecentElements_Elements_recent_search_ItemsNonNullableArray(data.Items, snapshot)
                        : throw new global::System.ArgumentNullException());
            }
            else
            {
                // A non-matching __typename ends the mapping with NotSupportedException instead of
                // returning null, so an unexpected type is never silently dropped.
                throw new global::System.NotSupportedException();
            }

            // This line is only reached on the matching branch, so the value here is not null.
            return returnValue;
        }
        
        /// <summary>
        /// Copies the genre data into a new list in the same order, mapping each entry. An empty
        /// input yields an empty list, and one failing entry aborts the whole copy.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.IRecentElements_Elements_recent_search_Genres> MapNonNullableIRecentElements_Elements_recent_search_GenresNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<ElementGenreData>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The caller already tests Genres before calling, so this throw only matters if the
            // method is reached another way. The exception has no parameter name.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A fresh List is filled with newly mapped objects, so the result shares no storage
            // with the cached data list.
            var internalList = new global::System.Collections.Generic.List<Dorbeza.BraveTo.IRecentElements_Elements_recent_search_Genres>();

            foreach (var item in list)
            {
                internalList.Add(MapNonNullableIRecentElements_Elements_recent_search_Genres(
                    item,
                    snapshot));
            }

            return internalList;
        }
        
        /// <summary>
        /// Builds one genre entry from its count and its genre value, and both are required.
        /// </summary>
        private IRecentElements_Elements_recent_search_Genres MapNonNullableIRecentElements_Elements_recent_search_Genres(
            ElementGenreData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IRecentElements_Elements_recent_search_Genres returnValue = null;

            // The entry must be typed exactly ElementGenre. Data is dereferenced without a null
            // test, so a null element in the list fails here with NullReferenceException.
            if (data.__typename.Equals("ElementGenre", global::System.StringComparison.Ordinal))
            {
                // The is { } test passes any present count, including 0, and throws only when the
                // count is null. Genre only has to be non-null.
                returnValue = new RecentElements_Elements_recent_search_Genres_ElementGenre(
                    
                    data.ElementsCount is { } ElementGenreData_ElementsCount
                        ? ElementGenreData_ElementsCount
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Genre is not null
                        ? data.Genre
                        : throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Instruments get the same ordered copy: each ElementInstrumentData becomes one entry, and
        /// an empty list stays empty.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.IRecentElements_Elements_recent_search_Instruments> MapNonNullableIRecentElements_Elements_recent_search_InstrumentsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<ElementInstrumentData>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var internalList = new global::System.Collections.Generic.List<Dorbeza.BraveTo.IRecentElements_Elements_recent_search_Instruments>();

            foreach (var item in list)
            {
                internalList.Add(MapNonNullableIRecentElements_Elements_recent_search_Instruments(
                    item,
                    snapshot));
            }

            return internalList;
        }
        
        /// <summary>
        /// An instrument entry needs the exact type name ElementInstrument, a count and a non-null
        /// Instrument. Anything else throws.
        /// </summary>
        private IRecentElements_Elements_recent_search_Instruments MapNonNullableIRecentElements_Elements_recent_search_Instruments(
            ElementInstrumentData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IRecentElements_Elements_recent_search_Instruments returnValue = null;

            if (data.__typename.Equals("ElementInstrument", global::System.StringComparison.Ordinal))
            {
                returnValue = new RecentElements_Elements_recent_search_Instruments_ElementInstrument(
                    
                    data.ElementsCount is { } ElementInstrumentData_ElementsCount
                        ? ElementInstrumentData_ElementsCount
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Instrument is not null
                        ? data.Instrument
                        : throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Tags are copied in order the same way, and one failing tag discards the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.IRecentElements_Elements_recent_search_Tags> MapNonNullableIRecentElements_Elements_recent_search_TagsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<ElementTagData>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var internalList = new global::System.Collections.Generic.List<Dorbeza.BraveTo.IRecentElements_Elements_recent_search_Tags>();

            foreach (var item in list)
            {
                internalList.Add(MapNonNullableIRecentElements_Elements_recent_search_Tags(
                    item,
                    snapshot));
            }

            return internalList;
        }
        
        /// <summary>
        /// A tag entry requires the type name ElementTag, a count and a non-null Tag.
        /// </summary>
        private IRecentElements_Elements_recent_search_Tags MapNonNullableIRecentElements_Elements_recent_search_Tags(
            ElementTagData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IRecentElements_Elements_recent_search_Tags returnValue = null;

            if (data.__typename.Equals("ElementTag", global::System.StringComparison.Ordinal))
            {
                returnValue = new RecentElements_Elements_recent_search_Tags_ElementTag(
                    
                    data.ElementsCount is { } ElementTagData_ElementsCount
                        ? ElementTagData_ElementsCount
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Tag is not null
                        ? data.Tag
                        : throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Items are mapped in order, so position i in the result holds the mapping of position i
        /// in the data. For example, with three items where the second lacks Duration, the method
        /// throws before the third item is read.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.IRecentElements_Elements_recent_search_Items> MapNonNullableIRecentElements_Elements_recent_search_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<ElementData>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var internalList = new global::System.Collections.Generic.List<Dorbeza.BraveTo.IRecentElements_Elements_recent_search_Items>();

            foreach (var item in list)
            {
                internalList.Add(MapNonNullableIRecentElements_Elements_recent_search_Items(
                    item,
                    snapshot));
            }

            return internalList;
        }
        
        /// <summary>
        /// Builds one element from the item data. Id, Title, the three file strings, Duration and
        /// Pack are required, Bpm is passed through unchecked, and MusicalKey may map to null.
        /// </summary>
        private IRecentElements_Elements_recent_search_Items MapNonNullableIRecentElements_Elements_recent_search_Items(
            ElementData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IRecentElements_Elements_recent_search_Items returnValue = null;

            // Only items typed exactly Element are accepted. Any other type name throws
            // NotSupportedException.
            if (data.__typename.Equals("Element", global::System.StringComparison.Ordinal))
            {
                // The key, pack, partner and price are built by the SearchElements mappers below,
                // so a recent item's nested values have the same types as the ones in search
                // results.
                returnValue = new RecentElements_Elements_recent_search_Items_Element(
                    
                    data.Id is not null
                        ? data.Id
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Title is not null
                        ? data.Title
                        : throw new global::System.ArgumentNullException(),
                    data.Bpm
,
                    MapISearchElements_Elements_search_Items_MusicalKey(data.MusicalKey, snapshot),
                    
                    data.AudioFileRefreshUrl is not null
                        ? data.AudioFileRefreshUrl
                        : throw new global::System.ArgumentNullException(),
                    
                    data.OpusFileUrl is not null
                        ? data.OpusFileUrl
                        : throw new global::System.ArgumentNullException(),
                    
                    data.WaveFormAsciiString is not null
                        ? data.WaveFormAsciiString
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Duration is { } ElementData_Duration
                        ? ElementData_Duration
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Pack is not null
                        ? MapNonNullableISearchElements_Elements_search_Items_Pack(data.Pack, snapshot)
                        : throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }
        
        /// <summary>
        /// Optional musical key: null in gives null out. A key that is present must be typed
        /// ElementMusicalKey and must have both Mode and Root.
        /// </summary>
        private ISearchElements_Elements_search_Items_MusicalKey? MapISearchElements_Elements_search_Items_MusicalKey(ElementMusicalKeyData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            ISearchElements_Elements_search_Items_MusicalKey? returnValue = null;
            
            if (data?.__typename.Equals("ElementMusicalKey", global::System.StringComparison.Ordinal) == true)
            {
                // Mode and Root are unwrapped with is { }, so either one being null throws, even
                // though the key itself is optional.
                returnValue = new SearchElements_Elements_search_Items_MusicalKey_ElementMusicalKey(
                    
                    data.Mode is { } ElementMusicalKeyData_Mode
                        ? ElementMusicalKeyData_Mode
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Root is { } ElementMusicalKeyData_Root
                        ? ElementMusicalKeyData_Root
                        : throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// Builds the pack. Id, IconImageUrl, Title and Partner are required, while
        /// SingleElementPrice is optional and may stay null.
        /// </summary>
        private ISearchElements_Elements_search_Items_Pack MapNonNullableISearchElements_Elements_search_Items_Pack(
            ProductElementPackData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            ISearchElements_Elements_search_Items_Pack returnValue = null;

            if (data.__typename.Equals("ProductElementPack", global::System.StringComparison.Ordinal))
            {
                // Partner is mapped before the price because arguments run left to right, so a bad
                // partner throws before the price is examined.
                returnValue = new SearchElements_Elements_search_Items_Pack_ProductElementPack(
                    
                    data.Id is not null
                        ? data.Id
                        : throw new global::System.ArgumentNullException(),
                    
                    data.IconImageUrl is not null
                        ? data.IconImageUrl
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Title is not null
                        ? data.Title
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Partner is not null
                        ? MapNonNullableISearchElements_Elements_search_Items_Pack_Partner(data.Partner, snapshot)
                        : throw new global::System.ArgumentNullException(),
                    
                    MapISearchElements_Elements_search_Items_Pack_SingleElementPrice(data.SingleElementPrice, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <summary>
        /// A partner must be typed PartnerInfo and must have both Id and Name.
        /// </summary>
        private ISearchElements_Elements_search_Items_Pack_Partner MapNonNullableISearchElements_Elements_search_Items_Pack_Partner(
            PartnerInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            ISearchElements_Elements_search_Items_Pack_Partner returnValue = null;

            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                returnValue = new SearchElements_Elements_search_Items_Pack_Partner_PartnerInfo(
                    
                    data.Id is not null
                        ? data.Id
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Name is not null
                        ? data.Name
                        : throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }
        
        /// <summary>
        /// Optional price: null gives null. A price that is present must be typed CountryPrice and
        /// must have Amount, Currency and FormattedPrice set.
        /// </summary>
        private ISearchElements_Elements_search_Items_Pack_SingleElementPrice? MapISearchElements_Elements_search_Items_Pack_SingleElementPrice(CountryPriceData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            ISearchElements_Elements_search_Items_Pack_SingleElementPrice? returnValue = null;
            
            if (data?.__typename.Equals("CountryPrice", global::System.StringComparison.Ordinal) == true)
            {
                // Amount and Currency go through is { }, so an amount of 0 is kept while a null
                // amount throws.
                returnValue = new SearchElements_Elements_search_Items_Pack_SingleElementPrice_CountryPrice(
                    
                    data.Amount is { } CountryPriceData_Amount
                        ? CountryPriceData_Amount
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Currency is { } CountryPriceData_Currency
                        ? CountryPriceData_Currency
                        : throw new global::System.ArgumentNullException(),
                    
                    data.FormattedPrice is not null
                        ? data.FormattedPrice
                        : throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }
        /// <summary>
        /// Callers holding only the non-generic factory interface get the same result, returned as
        /// object, because this delegates to the typed Create. A null snapshot passed here is still
        /// replaced by the current one.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    
        
    }

    
    
    /// <summary>
    /// Represents an cached operation result for RecentElements
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class RecentElementsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Ids of the entities built from the response. They are kept as given and exposed through
        /// EntityIds.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<StrawberryShake.EntityId> _entityIds;
        /// <summary>
        /// The version is never changed in place. WithVersion produces a new record with a
        /// different value instead.
        /// </summary>
        private readonly ulong _version;

        /// <summary>
        /// The data may be null, which matches a null Elements_recent_search in the result, but
        /// entityIds must not be null.
        /// </summary>
        public RecentElementsResultInfo(
            ElementsSearchResultData? elements_Recent_Search,
            global::System.Collections.Generic.IReadOnlyCollection<StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Elements_recent_search = elements_Recent_Search;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        /// <summary>
        /// Read-only after construction. Create reads it as the root of the mapping.
        /// </summary>
        public ElementsSearchResultData?
            Elements_recent_search
        {
            get;
        }
        
        /// <summary>
        /// Gets the ids of all entities that were build from the response.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyCollection<StrawberryShake.EntityId> EntityIds => _entityIds;

        /// <summary>
        /// Gets the version of the result data.
        /// </summary>
        public ulong Version => _version;

        /// <summary>
        /// Returns a new info with the same data and entity ids and the given version, leaving this
        /// instance unchanged. For example, an info at version 3 called with 4 yields a second info
        /// at 4, while the first still reports 3.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(
            ulong version)
        {
            // Going through the constructor means the entity-id null check runs again, even though
            // the ids come from an already checked instance.
            return new RecentElementsResultInfo(
                Elements_recent_search,
                _entityIds,
                version);
        }    
    }
}
