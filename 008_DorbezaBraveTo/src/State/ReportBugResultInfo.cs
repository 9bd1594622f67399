using StrawberryShake;
using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
namespace Dorbeza.BraveTo.State {
    [GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ReportBugResultInfo
        : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<EntityId> _entityIds;
        private readonly ulong _version;
        public ReportBugResultInfo(ReportBugResultData help_ReportBug, IReadOnlyCollection<EntityId> entityIds, ulong version)
        {
            Help_reportBug = help_ReportBug;
            _entityIds = entityIds ?? throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public ReportBugResultData Help_reportBug { get; }

        public IReadOnlyCollection<EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new ReportBugResultInfo(Help_reportBug, _entityIds, version);
        }
    }
}
