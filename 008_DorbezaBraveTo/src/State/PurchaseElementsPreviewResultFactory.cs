/*
 * Maps the stored data of a checkout-preview operation to its typed result. Create resolves the
 * snapshot and checks the info type. The preview mapper then checks the GraphQL type name
 * CheckoutPreview and requires the total amount, the raw total and the tax object. It hands the
 * tax to a second mapper, which accepts only the type name TaxInfo and requires its tax behaviour.
 * A failure at either level aborts the whole result with an exception. The non-generic Create
 * forwards to the typed one.
 */
using System;
using StrawberryShake;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseElementsPreviewResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.PurchaseElementsPreviewResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Used only to provide the current snapshot when none is passed in.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public PurchaseElementsPreviewResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Dorbeza.BraveTo.IPurchaseElementsPreviewResult);

        public global::Dorbeza.BraveTo.PurchaseElementsPreviewResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is global::Dorbeza.BraveTo.State.PurchaseElementsPreviewResultInfo resultInfo)
            {
                return new global::Dorbeza.BraveTo.PurchaseElementsPreviewResult(
                    MapNonNullableIPurchaseElementsPreview_Store_checkoutElementsPreview(
                        resultInfo.Store_checkoutElementsPreview,
                        snapshot));
            }

            // Thrown for any other info class and for a null dataInfo.
            throw new global::System.ArgumentException("PurchaseElementsPreviewResultInfo expected.");
        }

        private global::Dorbeza.BraveTo.IPurchaseElementsPreview_Store_checkoutElementsPreview MapNonNullableIPurchaseElementsPreview_Store_checkoutElementsPreview(
            global::Dorbeza.BraveTo.State.CheckoutPreviewData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IPurchaseElementsPreview_Store_checkoutElementsPreview ret = null!;

            if (data.__typename.Equals("CheckoutPreview", global::System.StringComparison.Ordinal))
            {
                // The pattern rejects a null total and binds the present value to __TotalAmount in
                // one step.
                if (data.TotalAmount is not { } __TotalAmount)
                {
                    throw new global::System.ArgumentNullException();
                }

                // TotalAmountRaw is a nullable value type, so HasValue is checked before .Value is
                // read below.
                if (!data.TotalAmountRaw.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Tax is required: null throws here before the tax mapper is called.
                ret = new global::Dorbeza.BraveTo.PurchaseElementsPreview_Store_checkoutElementsPreview_CheckoutPreview(__TotalAmount, data.TotalAmountRaw.Value, MapNonNullableIPurchaseElementsPreview_Store_checkoutElementsPreview_Tax(data.Tax ?? throw new global::System.ArgumentNullException(), snapshot));
            }
            else
            {
                // Any type name but exactly CheckoutPreview lands here and fails the whole result.
                throw new global::System.NotSupportedException();
            }

            return ret;
        }

        private global::Dorbeza.BraveTo.IPurchaseElementsPreview_Store_checkoutElementsPreview_Tax MapNonNullableIPurchaseElementsPreview_Store_checkoutElementsPreview_Tax(
            global::Dorbeza.BraveTo.State.TaxInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IPurchaseElementsPreview_Store_checkoutElementsPreview_Tax ret = null!;

            if (data.__typename.Equals("TaxInfo", global::System.StringComparison.Ordinal))
            {
                // No TaxInfo object can be built without a tax behaviour, so the mapping throws
                // ArgumentNullException.
                if (!data.TaxBehaviour.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                ret = new global::Dorbeza.BraveTo.PurchaseElementsPreview_Store_checkoutElementsPreview_Tax_TaxInfo(data.TaxBehaviour.Value);
            }
            else
            {
                // A tax type name other than exactly TaxInfo, compared ordinally, is not
                // supported.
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
