/*
 * Builds the read-only SearchElements result from a cached result record. Create resolves the
 * entity-store snapshot, requires a SearchElementsResultInfo, and passes its Elements_search data
 * down a tree of private mappers. The search result splits into genre, instrument, tag and item
 * lists, and each item splits further into its musical key and its pack with partner and price.
 * Every mapper accepts an object only when its __typename equals the expected name exactly, and
 * any missing required field throws, so nothing partial is returned. SearchElementsResultInfo
 * pairs the data with entity ids and a version, and WithVersion returns a re-versioned copy.
 */
using System;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Serialization;
using Dorbeza.BraveTo.State;

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Factory for <see cref="SearchElementsResult"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class SearchElementsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<SearchElementsResult>
        
    {
        /// <summary>
        /// Only Create uses this store, as the source of a snapshot when none is supplied.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public SearchElementsResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            // Failing on a null store at construction keeps every later Create free of that check.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// The non-generic interface sees ISearchElementsResult as the result type, while the typed
        /// Create hands back the concrete SearchElementsResult.
        /// </summary>
        System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(global::Dorbeza.BraveTo.ISearchElementsResult);

        /// <summary>
        /// Creates an instance of <see cref="SearchElementsResult"/>
        /// </summary>
        /// <param name="dataInfo">The result data info.</param>
        /// <param name="snapshot">the entity store snapshot that shall be used.</param>
        /// <returns>Returns the operation result instance.</returns>
        /// <exception cref="global::System.ArgumentException">
        /// The <paramref name="dataInfo"/> has to be of the type <see cref="SearchElementsResultInfo"/>.
        /// </exception>
        public SearchElementsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Without an explicit snapshot, the store's current snapshot is used. An explicit one
            // is passed down unchanged.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // The pattern fails for null and for every other info type, and both cases reach the
            // ArgumentException after this block.
            if (dataInfo is SearchElementsResultInfo resultInfo)
            {
                
                {
                    // The result is built even when Elements_search is null, in which case its
                    // root field is null too.
                    return new SearchElementsResult(
                        MapISearchElements_Elements_search(resultInfo.Elements_search, snapshot));
                }
                    
            }

            // Raised for any data info that is not a SearchElementsResultInfo.
            throw new global::System.ArgumentException(
                "SearchElementsResultInfo expected.");
        }

        /// <summary>
        /// Returns null for null data. Otherwise the type must be ElementsSearchResult, and genres,
        /// instruments, tags, total count and items must all be present.
        /// </summary>
        private ISearchElements_Elements_search? MapISearchElements_Elements_search(ElementsSearchResultData? data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            ISearchElements_Elements_search? returnValue = null;
            
            // The match is ordinal, so the type name has to be identical, letter case included.
            // Data was null-checked above, so ?. changes nothing here except the bool? compared
            // with true.
            if (data?.__typename.Equals("ElementsSearchResult", global::System.StringComparison.Ordinal) == true)
            {
                // The five arguments are evaluated in order, and the first missing one throws
                // ArgumentNullException without naming the field. For a TotalCount of 0, is { }
                // matches and 0 is passed on. Only null throws.
                returnValue = new SearchElements_Elements_search_ElementsSearchResult(
                    
                    data.Genres is not null
                        ? MapNonNullableISearchElements_Elements_search_GenresNonNullableArray(data.Genres, snapshot)
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Instruments is not null
                        ? MapNonNullableISearchElements_Elements_search_InstrumentsNonNullableArray(data.Instruments, snapshot)
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Tags is not null
                        ? MapNonNullableISearchElements_Elements_search_TagsNonNullableArray(data.Tags, snapshot)
                        : throw new global::System.ArgumentNullException(),
                    
                    data.TotalCount is { } ElementsSearchResultData_TotalCount
                        ? ElementsSearchResultData_TotalCount
                        : throw new global::System.ArgumentNullException(),
                    
                    data.Items is not null
                        ? MapNonNullableISearchElements_Elements_search_ItemsNonNullableArray(data.Items, snapshot)
                        : throw new global::System.ArgumentNullException());
            }
            else
            {
                // An unknown __typename raises NotSupportedException rather than producing a null
                // result.
                throw new global::System.NotSupportedException();
            }

            // Reached only after a successful match, so this is never null.
            return returnValue;
        }
        
        /// <summary>
        /// Maps the genres in input order into a new list. Zero genres give an empty list, and the
        /// first failing genre stops the mapping.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.ISearchElements_Elements_search_Genres> MapNonNullableISearchElements_Elements_search_GenresNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<ElementGenreData>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // This is the second null check on this path, because the caller has already tested
            // Genres.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The list is new, and its entries are newly mapped objects, not the cached data
            // objects.
            var internalList = new global::System.Collections.Generic.List<Dorbeza.BraveTo.ISearchElements_Elements_search_Genres>();

            foreach (var item in list)
            {
                internalList.Add(MapNonNullableISearchElements_Elements_search_Genres(
                    item,
                    snapshot));
            }

            return internalList;
        }
        
        /// <summary>
        /// A genre entry must be typed ElementGenre and needs a count and a non-null Genre.
        /// </summary>
        private ISearchElements_Elements_search_Genres MapNonNullableISearchElements_Elements_search_Genres(
            ElementGenreData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            ISearchElements_Elements_search_Genres returnValue = null;

            // Data itself is not null-checked, so a null list element throws
            // NullReferenceException at this comparison.
            if (data.__typename.Equals("ElementGenre", global::System.StringComparison.Ordinal))
            {
                // ElementsCount passes through is { } when present, zero included, and throws when
                // null.
                returnValue = new SearchElements_Elements_search_Genres_ElementGenre(
                    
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
        /// Instruments are mapped one by one into a new list that keeps their order.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.ISearchElements_Elements_search_Instruments> MapNonNullableISearchElements_Elements_search_InstrumentsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<ElementInstrumentData>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var internalList = new global::System.Collections.Generic.List<Dorbeza.BraveTo.ISearchElements_Elements_search_Instruments>();

            foreach (var item in list)
            {
                internalList.Add(MapNonNullableISearchElements_Elements_search_Instruments(
                    item,
                    snapshot));
            }

            return internalList;
        }
        
        /// <summary>
        /// Requires the type name ElementInstrument, a count and a non-null Instrument, and throws
        /// otherwise.
        /// </summary>
        private ISearchElements_Elements_search_Instruments MapNonNullableISearchElements_Elements_search_Instruments(
            ElementInstrumentData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            ISearchElements_Elements_search_Instruments returnValue = null;

            if (data.__typename.Equals("ElementInstrument", global::System.StringComparison.Ordinal))
            {
                returnValue = new SearchElements_Elements_search_Instruments_ElementInstrument(
                    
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
        /// Tags follow the same ordered mapping, and any bad tag fails the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.ISearchElements_Elements_search_Tags> MapNonNullableISearchElements_Elements_search_TagsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<ElementTagData>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var internalList = new global::System.Collections.Generic.List<Dorbeza.BraveTo.ISearchElements_Elements_search_Tags>();

            foreach (var item in list)
            {
                internalList.Add(MapNonNullableISearchElements_Elements_search_Tags(
                    item,
                    snapshot));
            }

            return internalList;
        }
        
        /// <summary>
        /// A tag entry is accepted only as ElementTag with a count and a non-null Tag.
        /// </summary>
        private ISearchElements_Elements_search_Tags MapNonNullableISearchElements_Elements_search_Tags(
            ElementTagData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            ISearchElements_Elements_search_Tags returnValue = null;

            if (data.__typename.Equals("ElementTag", global::System.StringComparison.Ordinal))
            {
                returnValue = new SearchElements_Elements_search_Tags_ElementTag(
                    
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
        /// Each item keeps its index in the output. If the first of two items has a wrong
        /// __typename, NotSupportedException is thrown before the second is read.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Dorbeza.BraveTo.ISearchElements_Elements_search_Items> MapNonNullableISearchElements_Elements_search_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<ElementData>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var internalList = new global::System.Collections.Generic.List<Dorbeza.BraveTo.ISearchElements_Elements_search_Items>();

            foreach (var item in list)
            {
                internalList.Add(MapNonNullableISearchElements_Elements_search_Items(
                    item,
                    snapshot));
            }

            return internalList;
        }
        
        /// <summary>
        /// Maps one search item. Bpm is forwarded as is, MusicalKey may come out null, and every
        /// other field is required.
        /// </summary>
        private ISearchElements_Elements_search_Items MapNonNullableISearchElements_Elements_search_Items(
            ElementData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            ISearchElements_Elements_search_Items returnValue = null;

            // Items must carry exactly the type name Element.
            if (data.__typename.Equals("Element", global::System.StringComparison.Ordinal))
            {
                // Duration is unwrapped with is { }, so a present duration is kept and a null one
                // throws. Pack goes through its own mapper, which checks it further.
                returnValue = new SearchElements_Elements_search_Items_Element(
                    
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
        /// A missing key is allowed and maps to null. A present key must be ElementMusicalKey with
        /// both Mode and Root.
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
                // A key that is present but lacks Mode or Root throws, so a half-filled key never
                // reaches the result.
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
        /// Maps the pack, whose Id, IconImageUrl, Title and Partner are all required, while its
        /// price is optional.
        /// </summary>
        private ISearchElements_Elements_search_Items_Pack MapNonNullableISearchElements_Elements_search_Items_Pack(
            ProductElementPackData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            ISearchElements_Elements_search_Items_Pack returnValue = null;

            if (data.__typename.Equals("ProductElementPack", global::System.StringComparison.Ordinal))
            {
                // The partner is mapped before the price because arguments are evaluated left to
                // right.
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
        /// Accepts only the type name PartnerInfo, with a non-null Id and Name.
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
        /// A null price maps to null. Otherwise it must be CountryPrice with Amount, Currency and
        /// FormattedPrice.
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
                // Amount and Currency pass through is { } when present, so an amount of 0 is
                // valid.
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
        /// The non-generic entry point simply delegates to the typed Create and returns its result
        /// as object.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
    }

    
    
    /// <summary>
    /// Represents an cached operation result for SearchElements
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class SearchElementsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Entity ids from the response, stored as passed in and returned by EntityIds.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<StrawberryShake.EntityId> _entityIds;
        /// <summary>
        /// This value is fixed for the life of the instance. WithVersion makes a new record to
        /// carry a different one.
        /// </summary>
        private readonly ulong _version;

        /// <summary>
        /// Elements_search may be null, but a null entityIds collection throws with its parameter
        /// name.
        /// </summary>
        public SearchElementsResultInfo(
            ElementsSearchResultData? elements_Search,
            global::System.Collections.Generic.IReadOnlyCollection<StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Elements_search = elements_Search;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        /// <summary>
        /// The root data that Create maps. It is set once in the constructor.
        /// </summary>
        public ElementsSearchResultData?
            Elements_search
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
        /// Produces a copy with the same data and ids and only the version changed, and this
        /// instance stays as it was.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(
            ulong version)
        {
            return new SearchElementsResultInfo(
                Elements_search,
                _entityIds,
                version);
        }
    }
}
