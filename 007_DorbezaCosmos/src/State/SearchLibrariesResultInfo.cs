using System.CodeDom.Compiler;
using StrawberryShake;

namespace Dorbeza.Cosmos.State
{
    /// <summary>
    /// SearchLibraries
    /// </summary>
    [GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class SearchLibrariesResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId>
            _entityIds;

        private readonly ulong _version;

        public SearchLibrariesResultInfo(
            global::Dorbeza.Cosmos.State.LibrariesSearchResultData libraries_Search,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Libraries_search = libraries_Search;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public
            global::Dorbeza.Cosmos.State.LibrariesSearchResultData
            Libraries_search { get; }

        public
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId>
            EntityIds => _entityIds;

        public ulong Version => _version;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new SearchLibrariesResultInfo(Libraries_search, _entityIds, version);
        }
    }
}
