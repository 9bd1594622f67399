/*
 * Turns a CustomerLicensesResultInfo, the stored form of a customer-licenses result, into the
 * CustomerLicensesResult object handed to callers. Create checks the info type and then maps the
 * list of CustomerLicenseData records one at a time into CustomerLicense result objects. Each
 * record's __typename and required fields are checked along the way. The entity store is held so
 * that Create can fall back to its current snapshot when the caller passes none. The untyped
 * IOperationResultDataFactory members forward to the typed ones, so the store can build results
 * without knowing the concrete type.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Dorbeza.BraveTo.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class CustomerLicensesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<
            global::Dorbeza.BraveTo.CustomerLicensesResult
        >
    {
        /// <summary>
        /// Entity store whose CurrentSnapshot is the default snapshot for Create; the constructor
        /// rejects a null store.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public CustomerLicensesResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// Reports the result interface, not the concrete class, as the type this factory produces.
        /// </summary>
        Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Dorbeza.BraveTo.ICustomerLicensesResult);

        public global::Dorbeza.BraveTo.CustomerLicensesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null
        )
        {
            // A snapshot passed by the caller is kept; only a null one is replaced with the
            // store's current snapshot.
            snapshot ??= _entityStore.CurrentSnapshot;

            // Any other IOperationResultDataInfo type, null included, fails this test and ends in
            // the ArgumentException below.
            if (
                dataInfo is global::Dorbeza.BraveTo.State.CustomerLicensesResultInfo customerLicenses
            )
            {
                return new global::Dorbeza.BraveTo.CustomerLicensesResult(
                    MapICustomerLicenses_Customer_licensesNonNullableArray(
                        customerLicenses.Customer_licenses,
                        snapshot
                    )
                );
            }

            throw new ArgumentException("CustomerLicensesResultInfo expected.");
        }

        private global::System.Collections.Generic.IReadOnlyList<
            global::Dorbeza.BraveTo.ICustomerLicenses_Customer_licenses
        > MapICustomerLicenses_Customer_licensesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<
                global::Dorbeza.BraveTo.State.CustomerLicenseData
            > list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        )
        {
            // A null list is returned as null rather than as an empty list; an empty list yields a
            // new empty list.
            if (list is null)
            {
                return null!;
            }

            var destList =
                new global::System.Collections.Generic.List<
                    global::Dorbeza.BraveTo.ICustomerLicenses_Customer_licenses
                >();

            // Order is kept, so item n of the source becomes item n of the result; one failing
            // item stops the whole mapping with its exception.
            foreach (global::Dorbeza.BraveTo.State.CustomerLicenseData data in list)
            {
                destList.Add(MapNonNullableICustomerLicenses_Customer_licenses(data, snapshot));
            }

            return destList;
        }

        private global::Dorbeza.BraveTo.ICustomerLicenses_Customer_licenses MapNonNullableICustomerLicenses_Customer_licenses(
            global::Dorbeza.BraveTo.State.CustomerLicenseData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        )
        {
            global::Dorbeza.BraveTo.ICustomerLicenses_Customer_licenses entity;
            // Only the exact, case-sensitive type name CustomerLicense is mapped; any other name
            // throws NotSupportedException.
            if (data.__typename.Equals("CustomerLicense", StringComparison.Ordinal))
            {
                // Each required field that is null throws ArgumentNullException; only ExpiryDate
                // and IsSubscription may stay null.
                string productId = data.ProductId ?? throw new ArgumentNullException();
                global::Dorbeza.BraveTo.ProductType productType =
                    data.ProductType ?? throw new ArgumentNullException();
                string id = data.Id ?? throw new ArgumentNullException();
                string createdDate = data.CreatedDate ?? throw new ArgumentNullException();
                global::Dorbeza.BraveTo.CustomerLicenseType type =
                    data.Type ?? throw new ArgumentNullException();
                string? expiryDate = data.ExpiryDate;
                global::Dorbeza.BraveTo.CustomerLicenseStatus status =
                    data.Status ?? throw new ArgumentNullException();
                bool? isSubscription = data.IsSubscription;
                entity = new global::Dorbeza.BraveTo.CustomerLicenses_Customer_licenses_CustomerLicense(
                    productId,
                    productType,
                    id,
                    createdDate,
                    type,
                    expiryDate,
                    status,
                    isSubscription
                );
            }
            else
            {
                throw new NotSupportedException();
            }
            return entity;
        }

        /// <summary>
        /// Untyped entry point used through the interface; it passes the snapshot on, so a null
        /// snapshot still falls back to the current one.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot
        ) => Create(dataInfo, snapshot);
    }
}
