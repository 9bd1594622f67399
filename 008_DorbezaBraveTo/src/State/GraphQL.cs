/*
 * Turns the raw data records of GraphQL operation responses into typed, read-only result objects
 * for the client's state layer. Each operation has two parts: a ResultInfo class that holds the
 * raw data, the entity ids it touched and a version, and a ResultFactory whose Create takes that
 * info and builds the result tree. Create uses the snapshot it is given, or the entity store's
 * current one if none is passed, and then runs the private Map methods from the root down. Those
 * methods pick a concrete result class by the record's runtime type or by its __typename string.
 * An unknown type throws NotSupportedException, and a missing required field throws
 * ArgumentNullException, so a malformed response fails as a whole rather than giving a partial
 * result.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS0618
#nullable enable

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Builds the result of the product licenses query. A product comes in several variants, each
    /// with a title, a partner, an icon URL and a list of licenses. Each license carries an
    /// optional price block that holds a base price and an active price.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductLicensesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<ProductLicensesResult>
    {
        /// <summary>
        /// Only read by Create, and only when the caller passes no snapshot.
        /// </summary>
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public ProductLicensesResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            // Fails at construction instead of on the first Create call that lacks a snapshot.
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        /// <summary>
        /// Reports the result interface rather than the concrete class, so a caller that looks up
        /// factories by type must ask with the interface.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IProductLicensesResult);

        
        /// <summary>
        /// Entry point: checks the info type, settles on one snapshot, then maps info.Product into
        /// a ProductLicensesResult.
        /// </summary>
        public ProductLicensesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!)
        {
            // The default value is null! only to make the parameter optional, so an omitted
            // snapshot lands here and is swapped for the store's current one.
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // A null dataInfo also fails this pattern, so it throws ArgumentException here rather
            // than a null-reference error further down.
            if (dataInfo is not ProductLicensesResultInfo info)
            {
                throw new global::System.ArgumentException("ProductLicensesResultInfo expected.");
            }

            return new ProductLicensesResult(
                MapNonNullableIProductLicenses_Product(info.Product, snapshot));
        }

        /// <summary>
        /// Picks the result variant from the runtime type of the data record, not from __typename.
        /// A null record or an unlisted subtype matches no typed arm and falls to the discard arm,
        /// which throws NotSupportedException.
        /// </summary>
        private IProductLicenses_Product
            MapNonNullableIProductLicenses_Product(global::Dorbeza.BraveTo.State.IProductData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // Every variant maps the same four fields in the same order. Title and IconImageUrl
            // are required, and the partner and licenses are mapped recursively with the same
            // snapshot. Because each arm builds a different class, a new product subtype needs its
            // own arm, or it throws.
            return data switch
            {
                global::Dorbeza.BraveTo.State.ProductApplicationData applicationData => new ProductLicenses_Product_ProductApplication (
                        applicationData.Title ?? throw new global::System.ArgumentNullException() , MapNonNullableIProductLicenses_Product_Partner (applicationData.Partner, snapshot) , applicationData.IconImageUrl ?? throw new global::System.ArgumentNullException() , MapIProductLicenses_Product_LicensesNonNullableArray (applicationData.Licenses, snapshot)) , global::Dorbeza.BraveTo.State.ProductElementPackData elementPackData => new ProductLicenses_Product_ProductElementPack (
                        elementPackData.Title ?? throw new global::System.ArgumentNullException() , MapNonNullableIProductLicenses_Product_Partner (elementPackData.Partner, snapshot) , elementPackData.IconImageUrl ?? throw new global::System.ArgumentNullException() , MapIProductLicenses_Product_LicensesNonNullableArray (elementPackData.Licenses, snapshot)) , global::Dorbeza.BraveTo.State.ProductLibraryData libraryData => new ProductLicenses_Product_ProductLibrary (
                        libraryData.Title ?? throw new global::System.ArgumentNullException() , MapNonNullableIProductLicenses_Product_Partner (libraryData.Partner, snapshot) , libraryData.IconImageUrl ?? throw new global::System.ArgumentNullException() , MapIProductLicenses_Product_LicensesNonNullableArray (libraryData.Licenses, snapshot)) , global::Dorbeza.BraveTo.State.ProductPluginData pluginData => new ProductLicenses_Product_ProductPlugin (
                        pluginData.Title ?? throw new global::System.ArgumentNullException() , MapNonNullableIProductLicenses_Product_Partner (pluginData.Partner, snapshot) , pluginData.IconImageUrl ?? throw new global::System.ArgumentNullException() , MapIProductLicenses_Product_LicensesNonNullableArray (pluginData.Licenses, snapshot)) , global::Dorbeza.BraveTo.State.ProductProjectData projectData => new ProductLicenses_Product_ProductProject (
                        projectData.Title ?? throw new global::System.ArgumentNullException() , MapNonNullableIProductLicenses_Product_Partner (projectData.Partner, snapshot) , projectData.IconImageUrl ?? throw new global::System.ArgumentNullException() , MapIProductLicenses_Product_LicensesNonNullableArray (projectData.Licenses, snapshot)) , global::Dorbeza.BraveTo.State.ProductTutorialData tutorialData => new ProductLicenses_Product_ProductTutorial (
                        tutorialData.Title ?? throw new global::System.ArgumentNullException() , MapNonNullableIProductLicenses_Product_Partner (tutorialData.Partner, snapshot) , tutorialData.IconImageUrl ?? throw new global::System.ArgumentNullException() , MapIProductLicenses_Product_LicensesNonNullableArray (tutorialData.Licenses, snapshot)) , _ => throw new global::System.NotSupportedException(),
            };
        }

        /// <summary>
        /// Maps the partner block of a product. Only the PartnerInfo type is accepted, and its Name
        /// must be present. A null record fails on the __typename read with a
        /// NullReferenceException, because nothing checks for null first.
        /// </summary>
        private IProductLicenses_Product_Partner MapNonNullableIProductLicenses_Product_Partner(
            global::Dorbeza.BraveTo.State.PartnerInfoData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            // The placeholder is never returned as null: the if branch assigns it and the else
            // branch throws.
            IProductLicenses_Product_Partner retVal = null!;

            // The comparison is ordinal, so the match is exact and case-sensitive; "partnerinfo"
            // would go to the NotSupportedException branch.
            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                retVal = new ProductLicenses_Product_Partner_PartnerInfo(
                    data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        /// <summary>
        /// Maps the licenses list element by element. Unlike the payment-methods and wallet-price
        /// list mappers, a null list here gives a null result rather than an exception. An empty
        /// list gives a new empty list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IProductLicenses_Product_Licenses> MapIProductLicenses_Product_LicensesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.IProductLicenseData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if(list is null)
            {
                return null;
            }

            // A fresh list is built, so the result never shares the input collection. Items keep
            // their order: input [A, B] yields [map(A), map(B)].
            var retVal = new global::System.Collections.Generic.List<IProductLicenses_Product_Licenses>();
            foreach (global::Dorbeza.BraveTo.State.IProductLicenseData item in list)
            {
                // Any element that cannot be mapped throws and stops the whole list, so no partial
                // list is returned.
                retVal.Add(
                    MapNonNullableIProductLicenses_Product_Licenses(
                        item, snapshot));
            }

            return retVal;
        }

        /// <summary>
        /// Picks the license variant by runtime type. Purchase licenses map Id, Name and Price.
        /// Subscription licenses map the same three fields plus a required BillingCycle. Any other
        /// type, or null, hits the discard arm and throws NotSupportedException.
        /// </summary>
        private IProductLicenses_Product_Licenses
            MapNonNullableIProductLicenses_Product_Licenses(global::Dorbeza.BraveTo.State.IProductLicenseData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            return data switch
            {
                global::Dorbeza.BraveTo.State.ProductPurchaseLicenseData purchaseLicenseData => new ProductLicenses_Product_Licenses_ProductPurchaseLicense (purchaseLicenseData.Id ?? throw new global::System.ArgumentNullException() , purchaseLicenseData.Name ?? throw new global::System.ArgumentNullException() , MapIProductLicenses_Product_Licenses_Price (purchaseLicenseData.Price, snapshot)) , global::Dorbeza.BraveTo.State.ProductSubscriptionLicenseData subscriptionLicenseData => new ProductLicenses_Product_Licenses_ProductSubscriptionLicense (subscriptionLicenseData.Id ?? throw new global::System.ArgumentNullException() , subscriptionLicenseData.Name ?? throw new global::System.ArgumentNullException() , MapIProductLicenses_Product_Licenses_Price (subscriptionLicenseData.Price, snapshot) , subscriptionLicenseData.BillingCycle ?? throw new global::System.ArgumentNullException()) , _ => throw new global::System.NotSupportedException(),
            };
        }

        /// <summary>
        /// The price block is optional: a null record returns null, and the license is still built
        /// with no price.
        /// </summary>
        private IProductLicenses_Product_Licenses_Price
            MapIProductLicenses_Product_Licenses_Price(global::Dorbeza.BraveTo.State.LicensePricesData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if(data == null)
            {
                return null;
            }

            // After the null return above, the only way to reach the else branch is a __typename
            // other than "LicensePrices".
            IProductLicenses_Product_Licenses_Price retVal = null!;

            if (data?.__typename.Equals("LicensePrices", global::System.StringComparison.Ordinal) == true)
            {
                // Both BasePrice and ActivePrice are required inside a price block. Either one
                // missing throws ArgumentNullException before its mapper is called.
                retVal = new ProductLicenses_Product_Licenses_Price_LicensePrices(
                    MapNonNullableIProductLicenses_Product_Licenses_Price_BasePrice(
                        data.BasePrice ?? throw new global::System.ArgumentNullException(), snapshot) ,
                    MapNonNullableIProductLicenses_Product_Licenses_Price_ActivePrice(
                        data.ActivePrice ?? throw new global::System.ArgumentNullException(), snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        /// <summary>
        /// Builds the base price. Amount and Currency are required, while FormattedPrice and
        /// TrialDays are passed on exactly as received, with no null check.
        /// </summary>
        private IProductLicenses_Product_Licenses_Price_BasePrice
            MapNonNullableIProductLicenses_Product_Licenses_Price_BasePrice(
            global::Dorbeza.BraveTo.State.LicensePriceData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IProductLicenses_Product_Licenses_Price_BasePrice retVal = null!;

            // Accepts only the exact typename "LicensePrice", the same check the active-price
            // mapper makes on the same record type.
            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                retVal = new ProductLicenses_Product_Licenses_Price_BasePrice_LicensePrice(
                    data.Amount ?? throw new global::System.ArgumentNullException(),
                    data.Currency ?? throw new global::System.ArgumentNullException(),
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        /// <summary>
        /// Builds the active price from the same record type as the base price, but leaves out
        /// Currency. Only Amount is required, and FormattedPrice and TrialDays are passed on
        /// unchecked.
        /// </summary>
        private IProductLicenses_Product_Licenses_Price_ActivePrice
            MapNonNullableIProductLicenses_Product_Licenses_Price_ActivePrice(
            global::Dorbeza.BraveTo.State.LicensePriceData data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IProductLicenses_Product_Licenses_Price_ActivePrice retVal = null!;

            if (data.__typename.Equals("LicensePrice", global::System.StringComparison.Ordinal))
            {
                // The argument order here (Amount, FormattedPrice, TrialDays) differs from the
                // base-price constructor, which puts Currency second. Keep the two apart when
                // editing.
                retVal = new ProductLicenses_Product_Licenses_Price_ActivePrice_LicensePrice(
                    data.Amount ?? throw new global::System.ArgumentNullException(),
                    data.FormattedPrice,
                    data.TrialDays);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        /// <summary>
        /// Lets callers that hold only the non-generic factory interface get the same typed result;
        /// it forwards both arguments unchanged.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Holds the raw product record of a product licenses response, with the entity ids it refers
    /// to and a version number. The factory reads it through Create.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductLicensesResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Required: the constructor throws if it is null. Product has no such check, so a null
        /// product only fails later, in the factory's mapping.
        /// </summary>
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        /// <summary>
        /// Stored as given and never compared or incremented here.
        /// </summary>
        private readonly ulong _version;

        public ProductLicensesResultInfo(
            global::Dorbeza.BraveTo.State.IProductData product,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Product = product;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.IProductData Product { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Returns a new info with the same Product and entity-id collection references but the new
        /// version; the original object is left unchanged. Example: an info at version 3 given
        /// WithVersion(4) yields a second info reporting Version 4, while the first still reports
        /// 3.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new ProductLicensesResultInfo(
                Product,
                _entityIds,
                version);
        }
    }
}

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Builds the result of the refund mutation from a single refund result record. It keeps the
    /// same steps as the other factories: resolve the snapshot, check the info type, then map.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class RefundCustomerLicenseResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<RefundCustomerLicenseResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public RefundCustomerLicenseResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IRefundCustomerLicenseResult);

        
        /// <summary>
        /// Maps info.Store_refundCustomerLicense into the result. A null record is not guarded, and
        /// the mapper's __typename read throws on it.
        /// </summary>
        public RefundCustomerLicenseResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is not RefundCustomerLicenseResultInfo info)
            {
                throw new global::System.ArgumentException("RefundCustomerLicenseResultInfo expected.");
            }

            return new RefundCustomerLicenseResult(
                MapNonNullableIRefundCustomerLicense_Store_refundCustomerLicense(info.Store_refundCustomerLicense, snapshot));
        }

        /// <summary>
        /// Only the exact typename "RefundResult" is accepted. RefundType and Status are both
        /// required, and either one missing throws ArgumentNullException.
        /// </summary>
        private IRefundCustomerLicense_Store_refundCustomerLicense
            MapNonNullableIRefundCustomerLicense_Store_refundCustomerLicense(global::Dorbeza.BraveTo.State.RefundResultData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IRefundCustomerLicense_Store_refundCustomerLicense retVal = null!;

            if (data.__typename.Equals("RefundResult", global::System.StringComparison.Ordinal))
            {
                retVal = new RefundCustomerLicense_Store_refundCustomerLicense_RefundResult(
                    data.RefundType ?? throw new global::System.ArgumentNullException(),
                    data.Status ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Holds the raw refund record with its entity ids and version. The record itself may be null,
    /// and only the entity ids are checked.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class RefundCustomerLicenseResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public RefundCustomerLicenseResultInfo(
            global::Dorbeza.BraveTo.State.RefundResultData store_RefundCustomerLicense,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Store_refundCustomerLicense = store_RefundCustomerLicense;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.RefundResultData Store_refundCustomerLicense { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Copies the refund record and entity-id references into a new info with the new version.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new RefundCustomerLicenseResultInfo(
                Store_refundCustomerLicense,
                _entityIds,
                version);
        }
    }
}

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Builds the result of the cancel mutation. The response is a single bool, so no Map methods
    /// are needed and the value is handed straight to the result.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CancelCustomerLicenseResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<CancelCustomerLicenseResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public CancelCustomerLicenseResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(ICancelCustomerLicenseResult);

        
        public CancelCustomerLicenseResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            // The type check still runs first, so a wrong info type throws even though the payload
            // is only a bool.
            if (dataInfo is not CancelCustomerLicenseResultInfo info)
            {
                throw new global::System.ArgumentException("CancelCustomerLicenseResultInfo expected.");
            }

            // The bool is copied as is, and false is passed on like any other value rather than
            // treated as an error.
            return new CancelCustomerLicenseResult(
                info.Store_cancelCustomerLicense);
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Holds the bool outcome of the cancel mutation. As a value type it cannot be null, so only
    /// the entity ids are checked.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CancelCustomerLicenseResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public CancelCustomerLicenseResultInfo(
            bool store_CancelCustomerLicense,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Store_cancelCustomerLicense = store_CancelCustomerLicense;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public bool Store_cancelCustomerLicense { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// The bool is copied by value, so the new info is fully independent of the old one apart
        /// from the shared entity-id collection.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new CancelCustomerLicenseResultInfo(
                Store_cancelCustomerLicense,
                _entityIds,
                version);
        }
    }
}

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Builds the result of the payment methods query, a required list in which each item is a
    /// CustomerPaymentMethod record.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PaymentMethodsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<PaymentMethodsResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public PaymentMethodsResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IPaymentMethodsResult);

        
        /// <summary>
        /// The whole list is mapped at once, so one bad item fails the entire Create call.
        /// </summary>
        public PaymentMethodsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is not PaymentMethodsResultInfo info)
            {
                throw new global::System.ArgumentException("PaymentMethodsResultInfo expected.");
            }

            return new PaymentMethodsResult(
                MapNonNullableIPaymentMethods_Customer_paymentMethodsNonNullableArray(info.Customer_paymentMethods, snapshot));
        }

        /// <summary>
        /// Unlike the product licenses list mapper, a null list is an error here and throws
        /// ArgumentNullException. An empty list is allowed and gives an empty result.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IPaymentMethods_Customer_paymentMethods> MapNonNullableIPaymentMethods_Customer_paymentMethodsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.CustomerPaymentMethodData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if(list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The output keeps the input order, so the first payment method stays first.
            var retVal = new global::System.Collections.Generic.List<IPaymentMethods_Customer_paymentMethods>();
            foreach (global::Dorbeza.BraveTo.State.CustomerPaymentMethodData item in list)
            {
                retVal.Add(
                    MapNonNullableIPaymentMethods_Customer_paymentMethods(
                        item, snapshot));
            }

            return retVal;
        }

        /// <summary>
        /// Id, Expires and IsDefault must all be present, and any one that is null throws. Any
        /// typename other than "CustomerPaymentMethod" throws NotSupportedException.
        /// </summary>
        private IPaymentMethods_Customer_paymentMethods
            MapNonNullableIPaymentMethods_Customer_paymentMethods(global::Dorbeza.BraveTo.State.CustomerPaymentMethodData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IPaymentMethods_Customer_paymentMethods retVal = null!;

            if (data.__typename.Equals("CustomerPaymentMethod", global::System.StringComparison.Ordinal))
            {
                retVal = new PaymentMethods_Customer_paymentMethods_CustomerPaymentMethod(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Expires ?? throw new global::System.ArgumentNullException(),
                    data.IsDefault ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Holds the raw payment-method list with its entity ids and version. The list may be null
    /// here, but the factory rejects a null list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PaymentMethodsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public PaymentMethodsResultInfo(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.CustomerPaymentMethodData> customer_PaymentMethods,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Customer_paymentMethods = customer_PaymentMethods;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.CustomerPaymentMethodData> Customer_paymentMethods { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// The new info shares the same list reference, so the list is not copied.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new PaymentMethodsResultInfo(
                Customer_paymentMethods,
                _entityIds,
                version);
        }
    }
}

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Builds the result of the wallet balance query from a single balance record.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class WalletBalanceResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<WalletBalanceResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public WalletBalanceResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IWalletBalanceResult);

        
        public WalletBalanceResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is not WalletBalanceResultInfo info)
            {
                throw new global::System.ArgumentException("WalletBalanceResultInfo expected.");
            }

            return new WalletBalanceResult(
                MapNonNullableIWalletBalance_Customer_walletBalance(info.Customer_walletBalance, snapshot));
        }

        /// <summary>
        /// Only the exact typename "CustomerBalanceResponse" is accepted. FormattedValue, Currency
        /// and Amount are all required, and they are passed to the constructor in that order.
        /// </summary>
        private IWalletBalance_Customer_walletBalance
            MapNonNullableIWalletBalance_Customer_walletBalance(global::Dorbeza.BraveTo.State.CustomerBalanceResponseData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IWalletBalance_Customer_walletBalance retVal = null!;

            if (data.__typename.Equals("CustomerBalanceResponse", global::System.StringComparison.Ordinal))
            {
                retVal = new WalletBalance_Customer_walletBalance_CustomerBalanceResponse(
                    data.FormattedValue ?? throw new global::System.ArgumentNullException(),
                    data.Currency ?? throw new global::System.ArgumentNullException(),
                    data.Amount ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Holds the raw balance record with its entity ids and version. The record is not checked for
    /// null here, so a null record fails later, in the factory's mapping.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class WalletBalanceResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public WalletBalanceResultInfo(
            global::Dorbeza.BraveTo.State.CustomerBalanceResponseData customer_WalletBalance,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            Customer_walletBalance = customer_WalletBalance;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.CustomerBalanceResponseData Customer_walletBalance { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Keeps the balance record and entity ids and changes only the version.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new WalletBalanceResultInfo(
                Customer_walletBalance,
                _entityIds,
                version);
        }
    }
}

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Builds the result of the wallet prices search. The path is search result, then the required
    /// Items list, then each WalletPrice with its TierId and an optional CountryPrice.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class WalletPricesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<WalletPricesResult>
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public WalletPricesResultFactory(global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(IWalletPricesResult);

        
        public WalletPricesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot = null!)
        {
            if (snapshot is null)
            {
                snapshot = _entityStore.CurrentSnapshot;
            }

            if (dataInfo is not WalletPricesResultInfo info)
            {
                throw new global::System.ArgumentException("WalletPricesResultInfo expected.");
            }

            // A null search record is not guarded here and fails on the mapper's __typename read.
            return new WalletPricesResult(
                MapNonNullableIWalletPrices_WalletPrices_search(info.WalletPrices_search, snapshot));
        }

        /// <summary>
        /// Items is checked for null here as well as inside the list mapper, so a missing list
        /// throws ArgumentNullException before the list mapper is reached.
        /// </summary>
        private IWalletPrices_WalletPrices_search
            MapNonNullableIWalletPrices_WalletPrices_search(global::Dorbeza.BraveTo.State.WalletPricesSearchResultData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IWalletPrices_WalletPrices_search retVal = null!;

            if (data.__typename.Equals("WalletPricesSearchResult", global::System.StringComparison.Ordinal))
            {
                retVal = new WalletPrices_WalletPrices_search_WalletPricesSearchResult(
                    MapNonNullableIWalletPrices_WalletPrices_search_ItemsNonNullableArray(
                        data.Items ?? throw new global::System.ArgumentNullException(), snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        /// <summary>
        /// An empty Items list is valid and gives a search result with no items. Element order is
        /// kept.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<IWalletPrices_WalletPrices_search_Items> MapNonNullableIWalletPrices_WalletPrices_search_ItemsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.BraveTo.State.WalletPriceData> list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if(list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retVal = new global::System.Collections.Generic.List<IWalletPrices_WalletPrices_search_Items>();
            foreach (global::Dorbeza.BraveTo.State.WalletPriceData item in list)
            {
                retVal.Add(
                    MapNonNullableIWalletPrices_WalletPrices_search_Items(
                        item, snapshot));
            }

            return retVal;
        }

        /// <summary>
        /// TierId is required. Price may be null, because its mapper returns null instead of
        /// throwing.
        /// </summary>
        private IWalletPrices_WalletPrices_search_Items
            MapNonNullableIWalletPrices_WalletPrices_search_Items(global::Dorbeza.BraveTo.State.WalletPriceData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            IWalletPrices_WalletPrices_search_Items retVal = null!;

            if (data.__typename.Equals("WalletPrice", global::System.StringComparison.Ordinal))
            {
                retVal = new WalletPrices_WalletPrices_search_Items_WalletPrice(
                    data.TierId ?? throw new global::System.ArgumentNullException(),
                    MapIWalletPrices_WalletPrices_search_Items_Price(data.Price, snapshot));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        /// <summary>
        /// A missing country price yields null. Once one is present, Amount, Currency and
        /// FormattedPrice are all required, which is stricter than the license price mappers, where
        /// FormattedPrice is passed on unchecked.
        /// </summary>
        private IWalletPrices_WalletPrices_search_Items_Price
            MapIWalletPrices_WalletPrices_search_Items_Price(global::Dorbeza.BraveTo.State.CountryPriceData data, global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if(data == null)
            {
                return null;
            }

            IWalletPrices_WalletPrices_search_Items_Price retVal = null!;

            // After the null return above, the else branch is reached only by a __typename other
            // than "CountryPrice".
            if (data?.__typename.Equals("CountryPrice", global::System.StringComparison.Ordinal) == true)
            {
                retVal = new WalletPrices_WalletPrices_search_Items_Price_CountryPrice(
                    data.Amount ?? throw new global::System.ArgumentNullException(),
                    data.Currency ?? throw new global::System.ArgumentNullException(),
                    data.FormattedPrice ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }
}

namespace Dorbeza.BraveTo.State
{
    /// <summary>
    /// Holds the raw wallet-prices search record with its entity ids and version, for the
    /// WalletPricesResultFactory to read.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class WalletPricesResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        private readonly global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> _entityIds;
        private readonly ulong _version;

        public WalletPricesResultInfo(
            global::Dorbeza.BraveTo.State.WalletPricesSearchResultData walletPrices_Search,
            global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> entityIds,
            ulong version)
        {
            WalletPrices_search = walletPrices_Search;
            _entityIds = entityIds ?? throw new global::System.ArgumentNullException(nameof(entityIds));
            _version = version;
        }

        public global::Dorbeza.BraveTo.State.WalletPricesSearchResultData WalletPrices_search { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds => _entityIds;

        public ulong Version => _version;

        /// <summary>
        /// Returns a new info with the same search record and entity-id references and the given
        /// version.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new WalletPricesResultInfo(
                WalletPrices_search,
                _entityIds,
                version);
        }
    }
}
