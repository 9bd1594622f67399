/*
 * Builds a StoreCountrySupportedResult from a StoreCountrySupportedResultInfo by passing on its
 * single Boolean, so there are no records or type names to check. Create rejects any other info
 * type with ArgumentException, and the untyped interface members forward to the typed ones.
 */
using System;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class StoreCountrySupportedResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<
            global::Dorbeza.BraveTo.StoreCountrySupportedResult
        >
    {
        /// <summary>
        /// Entity store that supplies the default snapshot; the constructor rejects null.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public StoreCountrySupportedResultFactory(
            global::StrawberryShake.IEntityStore entityStore
        )
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.IStoreCountrySupportedResult);

        public global::Dorbeza.BraveTo.StoreCountrySupportedResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null
        )
        {
            // A null snapshot becomes the store's current one.
            snapshot ??= _entityStore.CurrentSnapshot;

            // Null or any other info type fails this test and reaches the ArgumentException.
            if (
                dataInfo
                is global::Dorbeza.BraveTo.State.StoreCountrySupportedResultInfo
                    storeCountrySupportedResult
            )
            {
                // The flag is a non-nullable bool, so the result receives a definite true or
                // false.
                return new global::Dorbeza.BraveTo.StoreCountrySupportedResult(
                    storeCountrySupportedResult.Store_isCountrySupported
                );
            }

            throw new ArgumentException("StoreCountrySupportedResultInfo expected.");
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        ) => Create(dataInfo, snapshot);
    }
}
