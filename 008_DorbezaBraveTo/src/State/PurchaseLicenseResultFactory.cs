/*
 * Builds the typed result of an order-license operation from its stored data. Create supplies the
 * entity store's current snapshot when none is given and requires a PurchaseLicenseResultInfo. It
 * then maps the order result, which must carry the GraphQL type name OrderResult and an order id.
 * The non-generic Create forwards to the typed one.
 */
using System;
using StrawberryShake;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseLicenseResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.BraveTo.PurchaseLicenseResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        /// <summary>
        /// Read only to fill in a missing snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public PurchaseLicenseResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// The framework sees the interface type, while Create hands back the concrete
        /// PurchaseLicenseResult.
        /// </summary>
        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Dorbeza.BraveTo.IPurchaseLicenseResult);

        public global::Dorbeza.BraveTo.PurchaseLicenseResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is global::Dorbeza.BraveTo.State.PurchaseLicenseResultInfo resultInfo)
            {
                return new global::Dorbeza.BraveTo.PurchaseLicenseResult(
                    MapNonNullableIPurchaseLicense_Store_orderLicense(
                        resultInfo.Store_orderLicense,
                        snapshot));
            }

            // Reached for any other info class and for null, since the type test fails on null.
            throw new global::System.ArgumentException("PurchaseLicenseResultInfo expected.");
        }

        private global::Dorbeza.BraveTo.IPurchaseLicense_Store_orderLicense MapNonNullableIPurchaseLicense_Store_orderLicense(
            global::Dorbeza.BraveTo.State.OrderResultData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            global::Dorbeza.BraveTo.IPurchaseLicense_Store_orderLicense ret = null!;

            // The match is ordinal, so only the exact name OrderResult is accepted; other names
            // throw NotSupportedException.
            if (data.__typename.Equals("OrderResult", global::System.StringComparison.Ordinal))
            {
                // OrderId is required and throws ArgumentNullException when null; RedirectUrl is
                // copied as given, with no null check.
                ret = new global::Dorbeza.BraveTo.PurchaseLicense_Store_orderLicense_OrderResult(data.OrderId ?? throw new global::System.ArgumentNullException(), data.RedirectUrl);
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
