/*
 * Turns the stored data of a checkout operation into its typed result. Create fills in the
 * snapshot from the entity store when none is given and checks for a PurchaseElementsResultInfo.
 * It then maps the checkout data, which must carry the GraphQL type name CheckoutResult and a
 * status. The non-generic Create forwards to the typed one.
 */
using System;
using StrawberryShake;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseElementsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.PurchaseElementsResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Consulted only for CurrentSnapshot when Create gets a null snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public PurchaseElementsResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// The registered result type is the interface, while Create returns the concrete
        /// PurchaseElementsResult.
        /// </summary>
        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Dorbeza.BraveTo.IPurchaseElementsResult);

        public global::Dorbeza.BraveTo.PurchaseElementsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is global::Dorbeza.BraveTo.State.PurchaseElementsResultInfo resultInfo)
            {
                return new global::Dorbeza.BraveTo.PurchaseElementsResult(
                    MapNonNullableIPurchaseElements_Store_checkoutElements(
                        resultInfo.Store_checkoutElements,
                        snapshot));
            }

            // Any info class other than PurchaseElementsResultInfo, or null, throws
            // ArgumentException.
            throw new global::System.ArgumentException("PurchaseElementsResultInfo expected.");
        }

        private global::Dorbeza.BraveTo.IPurchaseElements_Store_checkoutElements MapNonNullableIPurchaseElements_Store_checkoutElements(
            global::Dorbeza.BraveTo.State.CheckoutResultData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IPurchaseElements_Store_checkoutElements ret = null!;

            // The comparison is ordinal, so only the exact name CheckoutResult is accepted;
            // anything else throws NotSupportedException below.
            if (data.__typename.Equals("CheckoutResult", global::System.StringComparison.Ordinal))
            {
                // Status is nullable on the data but required on the output, so a missing status
                // throws ArgumentNullException.
                if (!data.Status.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                ret = new global::Dorbeza.BraveTo.PurchaseElements_Store_checkoutElements_CheckoutResult(data.Status.Value);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return ret;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
