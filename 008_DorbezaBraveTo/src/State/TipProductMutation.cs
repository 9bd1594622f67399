using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using StrawberryShake;
namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class TipProductResultFactory
        : IOperationResultDataFactory<global::Dorbeza.BraveTo.TipProductResult>
    {
        private readonly IEntityStore _entityStore;

        public TipProductResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new ArgumentNullException(nameof(entityStore));
        }

        Type IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.ITipProductResult);

        public global::Dorbeza.BraveTo.TipProductResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;

            if (dataInfo is global::Dorbeza.BraveTo.State.TipProductResultInfo Store_TipProductResultInfoInfo)
            {
                return new global::Dorbeza.BraveTo.TipProductResult(
                    Store_TipProductResultInfoInfo.Store_tipProduct);
            }

            throw new ArgumentException("TipProductResultInfo expected.");
        }

        object IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot) =>
            Create(dataInfo, snapshot);
    }
}
namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class TipProductResultInfo : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<EntityId> _entityIds;
        private readonly ulong _version;

        public TipProductResultInfo(
            System.Boolean store_TipProduct,
            IReadOnlyCollection<EntityId> entityIds,
            ulong version)
        {
            Store_tipProduct = store_TipProduct;
            _entityIds = entityIds ??
                throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public System.Boolean Store_tipProduct { get; }

        public IReadOnlyCollection<EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new TipProductResultInfo(
                Store_tipProduct, _entityIds, version);
        }
    }
}
