using System;
using StrawberryShake;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Creates <see cref="ReportBugResult"/> instances from
    /// <see cref="ReportBugResultInfo"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class ReportBugResultFactory
        : IOperationResultDataFactory<ReportBugResult>
    {
        private readonly IEntityStore _entityStore;

        public ReportBugResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new ArgumentNullException(nameof(entityStore));
        }

        Type
            IOperationResultDataFactory
            .ResultType { get; } = typeof(IReportBugResult);

        /// <summary>
        /// Creates an instance of <see cref="ReportBugResult"/> from
        /// the result info.
        /// </summary>
        /// <param name="dataInfo">
        /// The result info.
        /// </param>
        /// <param name="snapshot">
        /// The current snapshot.
        /// </param>
        ///
        /// <returns>
        /// An instance of <see cref="ReportBugResult"/> that holds the data of the specified
        /// result info.
        /// </returns>
        public ReportBugResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot = null)
        {
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;

            if (dataInfo is ReportBugResultInfo resultInfo)
            {
                return
                    new ReportBugResult(
                        MapNonNullableIReportBug_Help_reportBug(
                            resultInfo.Help_reportBug, snapshot));
            }

            throw new ArgumentException(
                $"{nameof(ReportBugResultInfo)} expected.");
        }

        private IReportBug_Help_reportBug
            MapNonNullableIReportBug_Help_reportBug(
                global::Dorbeza.BraveTo.State.ReportBugResultData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IReportBug_Help_reportBug
                 retVal = default(global::Dorbeza.BraveTo.IReportBug_Help_reportBug)!;

            if (data.__typename.Equals("ReportBugResult", global::System.StringComparison.Ordinal))
            {
                retVal = new global::Dorbeza.BraveTo.ReportBug_Help_reportBug_ReportBugResult(
                    data.Status);
            }
            else
            
            {
                throw new global::System.NotSupportedException();
            }
            
            return retVal;
        }
        object IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
