using System;
using StrawberryShake;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Creates <see cref="AskSupportResult"/> instances from
    /// <see cref="AskSupportResultInfo"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AskSupportResultFactory
        : IOperationResultDataFactory<AskSupportResult>
    {
        private readonly IEntityStore _entityStore;

        public AskSupportResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new ArgumentNullException(nameof(entityStore));
        }

        Type
            IOperationResultDataFactory
            .ResultType { get; } = typeof(IAskSupportResult);

        /// <summary>
        /// Creates an instance of <see cref="AskSupportResult"/> from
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
        /// An instance of <see cref="AskSupportResult"/> that holds the data of the specified
        /// result info.
        /// </returns>
        public AskSupportResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot = null)
        {
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;

            if (dataInfo is AskSupportResultInfo resultInfo)
            {
                return
                    new AskSupportResult(
                        MapNonNullableIAskSupport_Help_askSupport(
                            resultInfo.Help_askSupport, snapshot));
            }

            throw new ArgumentException(
                $"{nameof(AskSupportResultInfo)} expected.");
        }

        private IAskSupport_Help_askSupport
            MapNonNullableIAskSupport_Help_askSupport(
                global::Dorbeza.BraveTo.State.AskSupportResultData data,
                global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IAskSupport_Help_askSupport
                 retVal = default(global::Dorbeza.BraveTo.IAskSupport_Help_askSupport)!;

            if (data.__typename.Equals("AskSupportResult", global::System.StringComparison.Ordinal))
            {
                retVal = new global::Dorbeza.BraveTo.AskSupport_Help_askSupport_AskSupportResult(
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
