/*
 * Maps the stored data of an order-license preview to its typed result in four steps. First,
 * Create resolves the snapshot and checks the info type. The preview mapper then checks the
 * GraphQL type name OrderPreview and requires the tax object and payable amount. The tax mapper
 * checks TaxInfo and requires a tax behaviour. Finally, the breakdown mappers copy the optional
 * list of tax lines, each of which must have the type name TaxBreakdown and an amount. Any
 * violation throws, and no partial result is returned. The non-generic Create forwards to the
 * typed one.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseLicensePreviewResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.PurchaseLicensePreviewResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Used only for its current snapshot when a caller supplies none.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public PurchaseLicensePreviewResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Dorbeza.BraveTo.IPurchaseLicensePreviewResult);

        public global::Dorbeza.BraveTo.PurchaseLicensePreviewResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is global::Dorbeza.BraveTo.State.PurchaseLicensePreviewResultInfo resultInfo)
            {
                return new global::Dorbeza.BraveTo.PurchaseLicensePreviewResult(
                    MapNonNullableIPurchaseLicensePreview_Store_orderLicensePreview(
                        resultInfo.Store_orderLicensePreview,
                        snapshot));
            }

            // Any other info class, or a null one, ends in ArgumentException.
            throw new global::System.ArgumentException("PurchaseLicensePreviewResultInfo expected.");
        }

        private global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview MapNonNullableIPurchaseLicensePreview_Store_orderLicensePreview(
            global::Dorbeza.BraveTo.State.OrderPreviewData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview ret = null!;

            if (data.__typename.Equals("OrderPreview", global::System.StringComparison.Ordinal))
            {
                // Tax and PayableAmount are required and throw ArgumentNullException when null.
                // AppliedBalance and TotalAmountExclusive are passed on without a check. Tax is
                // mapped before the preview object is built.
                ret = new global::Dorbeza.BraveTo.PurchaseLicensePreview_Store_orderLicensePreview_OrderPreview(MapNonNullableIPurchaseLicensePreview_Store_orderLicensePreview_Tax(data.Tax ?? throw new global::System.ArgumentNullException(), snapshot), data.AppliedBalance, data.PayableAmount ?? throw new global::System.ArgumentNullException(), data.TotalAmountExclusive);
            }
            else
            {
                // A preview type name other than exactly OrderPreview is not supported.
                throw new global::System.NotSupportedException();
            }

            return ret;
        }

        private global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview_Tax MapNonNullableIPurchaseLicensePreview_Store_orderLicensePreview_Tax(
            global::Dorbeza.BraveTo.State.TaxInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview_Tax ret = null!;

            if (data.__typename.Equals("TaxInfo", global::System.StringComparison.Ordinal))
            {
                // The TaxInfo output cannot be built without a tax behaviour, so this throws
                // ArgumentNullException.
                if (!data.TaxBehaviour.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // The breakdown list is optional here, unlike the required tax object itself.
                ret = new global::Dorbeza.BraveTo.PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo(data.TaxBehaviour.Value, MapIPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdownNonNullableArray(data.TaxBreakdown, snapshot));
            }
            else
            {
                // Likewise, a tax type name other than TaxInfo is rejected.
                throw new global::System.NotSupportedException();
            }

            return ret;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown>? MapIPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdownNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.TaxBreakdownData>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // A missing breakdown list maps to null, not to an empty list, so the two cases stay
            // distinguishable in the output.
            if (list is null)
            {
                return null;
            }

            // Order and length are kept: two breakdown entries give two mapped lines, and an empty
            // input gives an empty list.
            var destList = new global::System.Collections.Generic.List<global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown>();
            for (var i = 0; i < list.Count; i++)
            {
                destList.Add(MapNonNullableIPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown(list[i], snapshot));
            }
            return destList;
        }

        private global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown MapNonNullableIPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown(
            global::Dorbeza.BraveTo.State.TaxBreakdownData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown ret = null!;

            if (data.__typename.Equals("TaxBreakdown", global::System.StringComparison.Ordinal))
            {
                // Each line needs an Amount; TaxType is copied as given.
                ret = new global::Dorbeza.BraveTo.PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown(data.Amount ?? throw new global::System.ArgumentNullException(), data.TaxType);
            }
            else
            {
                // Any type name but exactly TaxBreakdown, compared ordinally, fails the whole
                // result.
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
