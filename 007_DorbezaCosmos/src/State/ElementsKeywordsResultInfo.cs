using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// ElementsKeywords
    /// </summary>
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsKeywordsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId>
            _entityIds;

        private readonly ulong _version;

        public ElementsKeywordsResultInfo(
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId> elements_Keywords,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Elements_keywords = elements_Keywords;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public
            global::System.Collections.Generic.IReadOnlyList<global::StrawberryShake.EntityId>
            Elements_keywords { get; }

        public
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId>
            EntityIds => _entityIds;

        public ulong Version => _version;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new ElementsKeywordsResultInfo(Elements_keywords, _entityIds, version);
        }
    }
}
