using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using StrawberryShake;
namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AddToWalletResultFactory
        : IOperationResultDataFactory<global::Dorbeza.BraveTo.AddToWalletResult>
    {
        private readonly IEntityStore _entityStore;

        public AddToWalletResultFactory(IEntityStore entityStore)
        {
            _entityStore = entityStore ??
                throw new ArgumentNullException(nameof(entityStore));
        }

        Type IOperationResultDataFactory.ResultType => typeof(global::Dorbeza.BraveTo.IAddToWalletResult);

        public global::Dorbeza.BraveTo.AddToWalletResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            snapshot = snapshot ?? _entityStore.CurrentSnapshot;

            if (dataInfo is global::Dorbeza.BraveTo.State.AddToWalletResultInfo Store_OrderWalletTopUpResultInfoInfo)
            {
                return new global::Dorbeza.BraveTo.AddToWalletResult(
                    MapNonNullableIAddToWallet_Store_orderWalletTopUp(
                        Store_OrderWalletTopUpResultInfoInfo.Store_orderWalletTopUp, snapshot));
            }

            throw new ArgumentException("AddToWalletResultInfo expected.");
        }

        private global::Dorbeza.BraveTo.IAddToWallet_Store_orderWalletTopUp MapNonNullableIAddToWallet_Store_orderWalletTopUp(
            global::Dorbeza.BraveTo.State.OrderResultData data,
            IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IAddToWallet_Store_orderWalletTopUp returnValue = null!;

            if (data.__typename.Equals("OrderResult", StringComparison.Ordinal))
            {
                returnValue = new global::Dorbeza.BraveTo.AddToWallet_Store_orderWalletTopUp_OrderResult(
                    data.OrderId ?? throw new ArgumentNullException(), data.RedirectUrl);
            }
            else
            {
                throw new NotSupportedException();
            }

            return returnValue;
        }

        object IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
namespace Dorbeza.BraveTo.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class AddToWalletResultInfo : IOperationResultDataInfo
    {
        private readonly IReadOnlyCollection<EntityId> _entityIds;
        private readonly ulong _version;

        public AddToWalletResultInfo(
            global::Dorbeza.BraveTo.State.OrderResultData store_OrderWalletTopUp,
            IReadOnlyCollection<EntityId> entityIds,
            ulong version)
        {
            Store_orderWalletTopUp = store_OrderWalletTopUp;
            _entityIds = entityIds ??
                throw new ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.OrderResultData Store_orderWalletTopUp { get; }

        public IReadOnlyCollection<EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new AddToWalletResultInfo(
                Store_orderWalletTopUp, _entityIds, version);
        }
    }
}
