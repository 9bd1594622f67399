using System;
using System.Collections.Generic;
using StrawberryShake;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AskSupportResultInfo
        : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<EntityId> _entityIds;
        private readonly ulong _version;

        public AskSupportResultInfo(
            global::Dorbeza.BraveTo.State.AskSupportResultData help_AskSupport,
            IReadOnlyCollection<EntityId> entityIds,
            ulong version)
        {
            Help_askSupport = help_AskSupport;
            _entityIds = entityIds ??
                throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public
            global::Dorbeza.BraveTo.State.AskSupportResultData
            Help_askSupport
        { get; }

        public IReadOnlyCollection<EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public IOperationResultDataInfo WithVersion(ulong version)
            => new AskSupportResultInfo(
                Help_askSupport,
                _entityIds,
                version);
    }
}
