using System;
using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// ElementsKeywords
    /// </summary>
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsKeywordsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.Cosmos.ElementsKeywordsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;
        private readonly IEntityMapper<global::Dorbeza.Cosmos.State.ElementKeywordEntity, global::Dorbeza.Cosmos.ElementsKeywords_Elements_keywords_ElementKeyword> _elementsKeywords_Elements_Keywords_ElementKeywordFromElementKeywordEntityMapper;

        public ElementsKeywordsResultFactory(
            IEntityStore entityStore,
            IEntityMapper<global::Dorbeza.Cosmos.State.ElementKeywordEntity, global::Dorbeza.Cosmos.ElementsKeywords_Elements_keywords_ElementKeyword> elementsKeywords_Elements_Keywords_ElementKeywordFromElementKeywordEntityMapper)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            _elementsKeywords_Elements_Keywords_ElementKeywordFromElementKeywordEntityMapper = elementsKeywords_Elements_Keywords_ElementKeywordFromElementKeywordEntityMapper ?? throw new ArgumentNullException(nameof(elementsKeywords_Elements_Keywords_ElementKeywordFromElementKeywordEntityMapper));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.Cosmos.IElementsKeywordsResult);

        public global::Dorbeza.Cosmos.ElementsKeywordsResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is global::Dorbeza.Cosmos.State.ElementsKeywordsResultInfo resultInfo)
            {
                return new global::Dorbeza.Cosmos.ElementsKeywordsResult(
                    MapNonNullableIElementsKeywords_Elements_keywordsNonNullableArray(resultInfo
                            .Elements_keywords,
                        snapshot));
            }

            throw new ArgumentException(
                "ElementsKeywordsResultInfo expected.");
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.Cosmos.IElementsKeywords_Elements_keywords>
            MapNonNullableIElementsKeywords_Elements_keywordsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> list,
                IEntityStoreSnapshot snapshot)
        {
            if (list is null)
            {
                throw new System.ArgumentNullException();
            }

            var items =
                new global::System.Collections.Generic.List<global::Dorbeza.Cosmos.IElementsKeywords_Elements_keywords>();

            foreach (var item in list)
            {
                items.Add(MapNonNullableIElementsKeywords_Elements_keywords(item, snapshot));
            }

            return items;
        }

        private global::Dorbeza.Cosmos.IElementsKeywords_Elements_keywords
            MapNonNullableIElementsKeywords_Elements_keywords(
                global::StrawberryShake.EntityId entityId,
                IEntityStoreSnapshot snapshot)
        {
            if (entityId.Name.Equals(@"ElementKeyword", global::System.StringComparison.Ordinal))
            {
                return _elementsKeywords_Elements_Keywords_ElementKeywordFromElementKeywordEntityMapper
                    .Map(
                        snapshot.GetEntity<global::Dorbeza.Cosmos.State.ElementKeywordEntity>(
                            entityId) ?? throw new global::StrawberryShake.GraphQLClientException(
                            global::System.Array.Empty<global::StrawberryShake.IClientError>()));
            }

            throw new global::System.NotSupportedException();
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}
