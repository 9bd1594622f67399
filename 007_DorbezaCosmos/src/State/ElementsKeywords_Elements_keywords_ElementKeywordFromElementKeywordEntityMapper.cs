using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// ElementsKeywords_Elements_keywords_ElementKeyword
    /// </summary>
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class
        ElementsKeywords_Elements_keywords_ElementKeywordFromElementKeywordEntityMapper
        : global::StrawberryShake.IEntityMapper<global::Dorbeza.Cosmos.State.ElementKeywordEntity,
            global::Dorbeza.Cosmos.ElementsKeywords_Elements_keywords_ElementKeyword>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public
            ElementsKeywords_Elements_keywords_ElementKeywordFromElementKeywordEntityMapper(
                global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        public global::Dorbeza.Cosmos.ElementsKeywords_Elements_keywords_ElementKeyword Map(
            global::Dorbeza.Cosmos.State.ElementKeywordEntity entity, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            return new global::Dorbeza.Cosmos.ElementsKeywords_Elements_keywords_ElementKeyword(
                entity.Id,
                entity.Title,
                entity.ElementsCount);
        }
    }
}
