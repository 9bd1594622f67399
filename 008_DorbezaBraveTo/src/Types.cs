/*
 * Builds and sends typed GraphQL requests for six operations: a product-licenses query, refund and
 * cancel mutations on a customer license, a payment-methods query, and wallet balance and wallet
 * price queries. Each operation class checks its arguments, turns them into wire values with
 * formatters it resolves once from an ISerializerResolver in its constructor, and stores them by
 * variable name in a new dictionary. That dictionary is wrapped in an OperationRequest whose id is
 * the hash of a singleton document object and whose name is the operation name. The request then
 * goes to an injected IOperationExecutor, either once through ExecuteAsync or as a stream through
 * Watch. The document classes hold each operation's text as UTF-8 bytes, a fixed hash and the
 * operation kind.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Sends the ProductLicenses query with four variables: productID and locale must be non-null,
    /// productType is a required enum, and country may be null. The instance keeps only readonly
    /// fields set in the constructor, so calls share no mutable state.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class ProductLicensesQuery
        : IProductLicensesQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Typed to IProductLicensesResult, so both ExecuteAsync and Watch get results in that
        /// shape without casting.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IProductLicensesResult> _operationExecutor;
        /// <summary>
        /// Resolved once by the type name "String" and used for two variables, productID and
        /// locale.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productTypeFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;
        public ProductLicensesQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IProductLicensesResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor is rejected here, so the failure shows up at construction and not on
            // the first call.
            _operationExecutor = operationExecutor
                ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // The formatters are looked up by name once here and reused by every request this
            // instance builds.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _productTypeFormatter = serializerResolver.GetInputValueFormatter("ProductType");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
        }
        /// <summary>
        /// Explicit interface member, reachable only through IOperationRequestFactory; it tells
        /// that caller which result interface requests from Create produce.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType
            => typeof(global::Dorbeza.BraveTo.IProductLicensesResult);
        /// <summary>
        /// Because this method is async, an ArgumentNullException from a null productID or locale
        /// is stored in the returned Task and surfaces only when the Task is awaited, not at the
        /// call.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductLicensesResult>> ExecuteAsync(
            string productID,
            global::Dorbeza.BraveTo.ProductType productType,
            string locale,
            global::Dorbeza.BraveTo.CountryCode? country,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The whole variable map is built and checked before the executor is touched, so a bad
            // argument never starts a request.
            OperationRequest request = CreateRequest(
                productID,
                productType,
                locale,
                country);
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context; the result is passed back unchanged.
            return await _operationExecutor.ExecuteAsync(
                request, cancellationToken)
                .ConfigureAwait(false);
        }
        /// <summary>
        /// Unlike ExecuteAsync this method is not async, so a null productID or locale throws right
        /// away, before any observable exists. A null strategy is passed on as is, leaving the
        /// choice to the executor.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IProductLicensesResult>> Watch(
            string productID,
            global::Dorbeza.BraveTo.ProductType productType,
            string locale,
            global::Dorbeza.BraveTo.CountryCode? country,
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(
                productID,
                productType,
                locale,
                country);
            return _operationExecutor.Watch(request, strategy);
        }
        /// <summary>
        /// Formats the arguments in a fixed order (productID, productType, locale, country), so if
        /// both strings are null the exception comes from productID first. The thrown
        /// ArgumentNullException names the helper's parameter "value", not the caller's parameter.
        /// </summary>
        private OperationRequest CreateRequest(
            string productID,
            global::Dorbeza.BraveTo.ProductType productType,
            string locale,
            global::Dorbeza.BraveTo.CountryCode? country)
        {
            // A new dictionary on each call, so no two requests share a variable map.
            global::System.Collections.Generic.Dictionary<string, object> variables =
                new global::System.Collections.Generic.Dictionary<string, object>();
            // Dictionary.Add would throw on a repeated key; the four keys are distinct literals. A
            // GraphQL server matches variables by name, so renaming a key changes which variable
            // it fills.
            variables.Add(
                "productID",
                FormatProductID(productID));
            variables.Add(
                "productType",
                FormatProductType(productType));
            variables.Add(
                "locale",
                FormatLocale(locale));
            // The country key is always added, even when the value is null, so the request carries
            // an explicit null rather than leaving the variable out.
            variables.Add(
                "country",
                FormatCountry(country));
            // Both paths end in the same overload, so requests built from arguments and those
            // rebuilt through IOperationRequestFactory.Create have the same id, name and document.
            return CreateRequest(variables);
        }
        /// <summary>
        /// Takes the variable map as given, with no checks: the document hash value becomes the
        /// request id, next to the operation name "ProductLicenses" and the shared document
        /// instance.
        /// </summary>
        private OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new OperationRequest(
                ProductLicensesQueryDocument.Instance.Hash.Value,
                "ProductLicenses",
                ProductLicensesQueryDocument.Instance,
                variables);
        }
        /// <summary>
        /// Only null is rejected; an empty string passes and goes to the String formatter.
        /// </summary>
        private object FormatProductID(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            return _stringFormatter.Format(value);
        }
        /// <summary>
        /// ProductType is a non-nullable enum, so there is no null case; the formatter turns the
        /// enum value into its wire form.
        /// </summary>
        private object FormatProductType(global::Dorbeza.BraveTo.ProductType value)
        {
            return _productTypeFormatter.Format(value);
        }
        /// <summary>
        /// Same rule as productID: null throws, any other string including the empty one is
        /// formatted as a String.
        /// </summary>
        private object FormatLocale(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            return _stringFormatter.Format(value);
        }
        /// <summary>
        /// A null CountryCode? returns null, since boxing an empty nullable gives a null reference,
        /// so variables["country"] is null. With a value, boxing yields the CountryCode itself, and
        /// that is what the formatter receives.
        /// </summary>
        private object FormatCountry(global::Dorbeza.BraveTo.CountryCode? value)
        {
            if (value == null)
            {
                return value;
            }
            return _countryCodeFormatter.Format(value);
        }
        /// <summary>
        /// Rebuilds a request from a map that is already formatted; it skips the Format helpers, so
        /// nothing here checks for nulls or the types of the values.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
            => CreateRequest(variables);
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Singleton that describes the RefundCustomerLicense mutation: a fixed hash, the operation
    /// kind and the operation text as bytes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class RefundCustomerLicenseMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The hash is a fixed literal; its Value is what
        /// RefundCustomerLicenseMutation.CreateRequest sends as the request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "7d1f19d3acc52a2ccb2cf2f17884801e");
        /// <summary>
        /// A private constructor leaves Instance as the only way to get this object.
        /// </summary>
        private RefundCustomerLicenseMutationDocument()
        {
        }
        /// <summary>
        /// Marks the document as a mutation, as opposed to the Query kind that the payment and
        /// wallet documents report.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;
        /// <summary>
        /// The expression body allocates a new array on every read, so callers never share or
        /// change one buffer, at the cost of one allocation per access.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{109,117,116,97,116,105,111,110,32,82,101,102,117,110,100,67,117,115,116,111,109,101,114,76,105,99,101,110,115,101,40,36,99,117,115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,58,32,73,68,33,44,32,36,114,101,102,117,110,100,82,101,97,115,111,110,58,32,83,116,114,105,110,103,33,41,32,123,32,115,116,111,114,101,95,114,101,102,117,110,100,67,117,115,116,111,109,101,114,76,105,99,101,110,115,101,40,99,117,115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,58,32,36,99,117,115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,44,32,114,101,102,117,110,100,82,101,97,115,111,110,58,32,36,114,101,102,117,110,100,82,101,97,115,111,110,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,114,101,102,117,110,100,84,121,112,101,32,115,116,97,116,117,115,32,125,32,125};
        public override global::System.String ToString()
        {
            // Decodes the same bytes as UTF-8, so ToString shows the operation text that Body
            // carries.
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
        /// <summary>
        /// Created once by the static initializer and shared by every request for this mutation.
        /// </summary>
        public static RefundCustomerLicenseMutationDocument Instance { get; } = new RefundCustomerLicenseMutationDocument();
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Sends the RefundCustomerLicense mutation with two required string variables: the license id,
    /// formatted as an ID, and the reason, formatted as a String.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class RefundCustomerLicenseMutation
        : IRefundCustomerLicenseMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Typed to IRefundCustomerLicenseResult, so the mutation's response comes back in that
        /// shape.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IRefundCustomerLicenseResult> _operationExecutor;
        /// <summary>
        /// Formats customerLicenseId through the "ID" scalar rather than "String", even though the
        /// argument is a plain string.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        /// <summary>
        /// Used only for refundReason.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        public RefundCustomerLicenseMutation(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IRefundCustomerLicenseResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Fails at construction when no executor is supplied.
            _operationExecutor = operationExecutor
                ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Both formatters are resolved once here; every later call reuses them.
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType
            => typeof(global::Dorbeza.BraveTo.IRefundCustomerLicenseResult);
        /// <summary>
        /// Sends the mutation once. A null id or reason faults the returned Task instead of
        /// throwing at the call, because the method is async.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IRefundCustomerLicenseResult>> ExecuteAsync(
            string customerLicenseId,
            string refundReason,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Validation happens here, before anything reaches the executor.
            OperationRequest request = CreateRequest(
                customerLicenseId,
                refundReason);
            // The context is not captured for the continuation; the executor's result is returned
            // as is.
            return await _operationExecutor.ExecuteAsync(
                request, cancellationToken)
                .ConfigureAwait(false);
        }
        /// <summary>
        /// Builds the same request as ExecuteAsync and returns the executor's observable; null
        /// arguments throw synchronously here.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IRefundCustomerLicenseResult>> Watch(
            string customerLicenseId,
            string refundReason,
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(
                customerLicenseId,
                refundReason);
            return _operationExecutor.Watch(request, strategy);
        }
        /// <summary>
        /// Formats customerLicenseId before refundReason, so if both are null the reported failure
        /// is for the id.
        /// </summary>
        private OperationRequest CreateRequest(
            string customerLicenseId,
            string refundReason)
        {
            global::System.Collections.Generic.Dictionary<string, object> variables =
                new global::System.Collections.Generic.Dictionary<string, object>();
            // The key names must match the variables the server expects; both are always present
            // because neither may be null.
            variables.Add(
                "customerLicenseId",
                FormatCustomerLicenseId(customerLicenseId));
            variables.Add(
                "refundReason",
                FormatRefundReason(refundReason));
            // Handing off to the shared overload keeps the id, name and document the same as in
            // requests from Create.
            return CreateRequest(variables);
        }
        /// <summary>
        /// Request id is the refund document's hash value and the name is "RefundCustomerLicense";
        /// the map is passed through unchecked.
        /// </summary>
        private OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new OperationRequest(
                RefundCustomerLicenseMutationDocument.Instance.Hash.Value,
                "RefundCustomerLicense",
                RefundCustomerLicenseMutationDocument.Instance,
                variables);
        }
        /// <summary>
        /// Null throws ArgumentNullException named "value"; any other string, including an empty
        /// one, goes to the ID formatter.
        /// </summary>
        private object FormatCustomerLicenseId(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            return _iDFormatter.Format(value);
        }
        /// <summary>
        /// Same null rule as the id, but formatted as a String.
        /// </summary>
        private object FormatRefundReason(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            return _stringFormatter.Format(value);
        }
        /// <summary>
        /// Skips both Format helpers, so a map given here must already hold formatted values under
        /// the right keys.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
            => CreateRequest(variables);
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Singleton for the CancelCustomerLicense mutation, built the same way as the refund document
    /// but with its own hash and text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CancelCustomerLicenseMutationDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// The fixed Value here becomes the id of each CancelCustomerLicense request.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "69450f282f4da9c493b4ea79abd7cd65");
        /// <summary>
        /// A private constructor keeps Instance as the only object of this type.
        /// </summary>
        private CancelCustomerLicenseMutationDocument()
        {
        }
        /// <summary>
        /// Reports the Mutation kind.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;
        /// <summary>
        /// Each read makes a new byte array behind the span; no buffer is shared between callers.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{109,117,116,97,116,105,111,110,32,67,97,110,99,101,108,67,117,115,116,111,109,101,114,76,105,99,101,110,115,101,40,36,99,117,115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,58,32,73,68,33,44,32,36,99,97,110,99,101,108,82,101,97,115,111,110,58,32,83,116,114,105,110,103,33,41,32,123,32,115,116,111,114,101,95,99,97,110,99,101,108,67,117,115,116,111,109,101,114,76,105,99,101,110,115,101,40,99,117,115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,58,32,36,99,117,115,116,111,109,101,114,76,105,99,101,110,115,101,73,100,44,32,99,97,110,99,101,108,82,101,97,115,111,110,58,32,36,99,97,110,99,101,108,82,101,97,115,111,110,41,32,125};
        public override global::System.String ToString()
        {
            // UTF-8 decoding of Body, giving the operation text as a string.
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
        /// <summary>
        /// Initialized once and used by CancelCustomerLicenseMutation for both the id and the
        /// document of each request.
        /// </summary>
        public static CancelCustomerLicenseMutationDocument Instance { get; } = new CancelCustomerLicenseMutationDocument();
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Sends the CancelCustomerLicense mutation: it has the same shape as the refund mutation, with
    /// cancelReason in place of refundReason and its own document and result type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class CancelCustomerLicenseMutation
        : ICancelCustomerLicenseMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Results arrive typed as ICancelCustomerLicenseResult.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.ICancelCustomerLicenseResult> _operationExecutor;
        /// <summary>
        /// Formats the license id as an "ID" scalar.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter;
        /// <summary>
        /// Formats cancelReason only.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        public CancelCustomerLicenseMutation(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.ICancelCustomerLicenseResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // A null executor fails here and not on first use.
            _operationExecutor = operationExecutor
                ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // The two formatters are resolved once and kept for every request.
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType
            => typeof(global::Dorbeza.BraveTo.ICancelCustomerLicenseResult);
        /// <summary>
        /// Async: a null id or reason becomes a faulted Task, seen when awaited.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ICancelCustomerLicenseResult>> ExecuteAsync(
            string customerLicenseId,
            string cancelReason,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The request is built before any await, so bad input never reaches the executor.
            OperationRequest request = CreateRequest(
                customerLicenseId,
                cancelReason);
            // Awaits without capturing the caller's context and returns the result unchanged.
            return await _operationExecutor.ExecuteAsync(
                request, cancellationToken)
                .ConfigureAwait(false);
        }
        /// <summary>
        /// Null arguments throw here at the call, because building the request happens before the
        /// observable is returned.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.ICancelCustomerLicenseResult>> Watch(
            string customerLicenseId,
            string cancelReason,
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(
                customerLicenseId,
                cancelReason);
            return _operationExecutor.Watch(request, strategy);
        }
        /// <summary>
        /// The id is formatted first, then the reason; the first null found decides the exception.
        /// </summary>
        private OperationRequest CreateRequest(
            string customerLicenseId,
            string cancelReason)
        {
            // A fresh map per request.
            global::System.Collections.Generic.Dictionary<string, object> variables =
                new global::System.Collections.Generic.Dictionary<string, object>();
            // Both keys are added on every call, since nulls are rejected earlier.
            variables.Add(
                "customerLicenseId",
                FormatCustomerLicenseId(customerLicenseId));
            variables.Add(
                "cancelReason",
                FormatCancelReason(cancelReason));
            // Goes through the shared overload, the same one IOperationRequestFactory.Create uses.
            return CreateRequest(variables);
        }
        /// <summary>
        /// Pairs the map with the cancel document's hash value, the name "CancelCustomerLicense"
        /// and the document instance.
        /// </summary>
        private OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new OperationRequest(
                CancelCustomerLicenseMutationDocument.Instance.Hash.Value,
                "CancelCustomerLicense",
                CancelCustomerLicenseMutationDocument.Instance,
                variables);
        }
        /// <summary>
        /// Rejects null only; the ID formatter decides how the string is written.
        /// </summary>
        private object FormatCustomerLicenseId(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            return _iDFormatter.Format(value);
        }
        /// <summary>
        /// Null cancelReason throws; an empty string is passed on.
        /// </summary>
        private object FormatCancelReason(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            return _stringFormatter.Format(value);
        }
        /// <summary>
        /// Takes a prebuilt map as is; the checks in the Format helpers do not run on this path.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
            => CreateRequest(variables);
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Singleton for the PaymentMethods query, which this code sends with no variables.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PaymentMethodsQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Used as the PaymentMethods request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "c79497099f40ced857bba018e3623b43");
        /// <summary>
        /// A private constructor keeps Instance as the only object.
        /// </summary>
        private PaymentMethodsQueryDocument()
        {
        }
        /// <summary>
        /// A Query, unlike the two mutation documents above.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;
        /// <summary>
        /// A new array is allocated on every access to Body.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{113,117,101,114,121,32,80,97,121,109,101,110,116,77,101,116,104,111,100,115,32,123,32,99,117,115,116,111,109,101,114,95,112,97,121,109,101,110,116,77,101,116,104,111,100,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,105,100,32,101,120,112,105,114,101,115,32,105,115,68,101,102,97,117,108,116,32,125,32,125};
        public override global::System.String ToString()
        {
            // Decodes Body as UTF-8 for a readable form.
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
        /// <summary>
        /// Shared by every PaymentMethods request.
        /// </summary>
        public static PaymentMethodsQueryDocument Instance { get; } = new PaymentMethodsQueryDocument();
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Sends the PaymentMethods query; with no arguments to format, it needs no serializer resolver
    /// and has only the executor as state.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class PaymentMethodsQuery
        : IPaymentMethodsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Typed to IPaymentMethodsResult.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IPaymentMethodsResult> _operationExecutor;
        /// <summary>
        /// Takes only the executor, because there is nothing to format.
        /// </summary>
        public PaymentMethodsQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IPaymentMethodsResult> operationExecutor)
        {
            _operationExecutor = operationExecutor
                ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType
            => typeof(global::Dorbeza.BraveTo.IPaymentMethodsResult);
        /// <summary>
        /// No argument checks, so only the executor itself can fault the Task.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPaymentMethodsResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            OperationRequest request = CreateRequest();
            return await _operationExecutor.ExecuteAsync(
                request, cancellationToken)
                .ConfigureAwait(false);
        }
        /// <summary>
        /// Returns the executor's observable for the fixed request; a null strategy is passed on
        /// unchanged.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IPaymentMethodsResult>> Watch(
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest();
            return _operationExecutor.Watch(request, strategy);
        }
        /// <summary>
        /// Passes null as the variable map, since the query takes none.
        /// </summary>
        private OperationRequest CreateRequest()
        {
            return CreateRequest(null);
        }
        /// <summary>
        /// The variables parameter is not read: the request is built with null variables whatever
        /// map is passed in.
        /// </summary>
        private OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new OperationRequest(
                PaymentMethodsQueryDocument.Instance.Hash.Value,
                "PaymentMethods",
                PaymentMethodsQueryDocument.Instance,
                null);
        }
        /// <summary>
        /// Ignores the supplied map as well, so every request from this factory is the same.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
            => CreateRequest();
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Singleton for the WalletBalance query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class WalletBalanceQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Becomes the WalletBalance request id.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "7d49cb1edb505c213b8ac8471e5afd8d");
        /// <summary>
        /// A private constructor leaves Instance as the only object.
        /// </summary>
        private WalletBalanceQueryDocument()
        {
        }
        /// <summary>
        /// Reports the Query kind.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;
        /// <summary>
        /// Expression body: every read allocates a new copy of the bytes.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{113,117,101,114,121,32,87,97,108,108,101,116,66,97,108,97,110,99,101,40,36,108,111,99,97,108,101,58,32,83,116,114,105,110,103,33,44,32,36,99,111,117,110,116,114,121,67,111,100,101,58,32,67,111,117,110,116,114,121,67,111,100,101,41,32,123,32,99,117,115,116,111,109,101,114,95,119,97,108,108,101,116,66,97,108,97,110,99,101,40,108,111,99,97,108,101,58,32,36,108,111,99,97,108,101,44,32,99,111,117,110,116,114,121,67,111,100,101,58,32,36,99,111,117,110,116,114,121,67,111,100,101,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,102,111,114,109,97,116,116,101,100,86,97,108,117,101,32,99,117,114,114,101,110,99,121,32,97,109,111,117,110,116,32,125,32,125};
        public override global::System.String ToString()
        {
            // UTF-8 text of the same bytes.
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
        /// <summary>
        /// Created once and used by every WalletBalance request.
        /// </summary>
        public static WalletBalanceQueryDocument Instance { get; } = new WalletBalanceQueryDocument();
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Sends the WalletBalance query with a required locale and an optional countryCode; a missing
    /// country is sent as an explicit null variable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class WalletBalanceQuery
        : IWalletBalanceQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Results are typed as IWalletBalanceResult.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IWalletBalanceResult> _operationExecutor;
        /// <summary>
        /// Formats locale.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// Formats countryCode when it has a value.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;
        public WalletBalanceQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IWalletBalanceResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Construction fails if the executor is null.
            _operationExecutor = operationExecutor
                ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Both formatters are resolved once for the life of the instance.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
        }
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType
            => typeof(global::Dorbeza.BraveTo.IWalletBalanceResult);
        /// <summary>
        /// A null locale faults the returned Task; a null countryCode is allowed.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IWalletBalanceResult>> ExecuteAsync(
            string locale,
            global::Dorbeza.BraveTo.CountryCode? countryCode,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Locale is checked here, before the executor is called.
            OperationRequest request = CreateRequest(
                locale,
                countryCode);
            // No captured context on resume; the result is returned as is.
            return await _operationExecutor.ExecuteAsync(
                request, cancellationToken)
                .ConfigureAwait(false);
        }
        /// <summary>
        /// A null locale throws immediately, because this method is not async.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IWalletBalanceResult>> Watch(
            string locale,
            global::Dorbeza.BraveTo.CountryCode? countryCode,
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(
                locale,
                countryCode);
            return _operationExecutor.Watch(request, strategy);
        }
        /// <summary>
        /// Adds locale, then countryCode; only locale can fail.
        /// </summary>
        private OperationRequest CreateRequest(
            string locale,
            global::Dorbeza.BraveTo.CountryCode? countryCode)
        {
            // A new map for each request.
            global::System.Collections.Generic.Dictionary<string, object> variables =
                new global::System.Collections.Generic.Dictionary<string, object>();
            // Locale is required, so this value is never null.
            variables.Add(
                "locale",
                FormatLocale(locale));
            // Always present, holding null when countryCode is null.
            variables.Add(
                "countryCode",
                FormatCountryCode(countryCode));
            // Shares its request shape with IOperationRequestFactory.Create.
            return CreateRequest(variables);
        }
        /// <summary>
        /// Uses the WalletBalance document's hash value as the id, with the name "WalletBalance".
        /// </summary>
        private OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new OperationRequest(
                WalletBalanceQueryDocument.Instance.Hash.Value,
                "WalletBalance",
                WalletBalanceQueryDocument.Instance,
                variables);
        }
        /// <summary>
        /// Null throws ArgumentNullException named "value"; an empty string is formatted.
        /// </summary>
        private object FormatLocale(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            return _stringFormatter.Format(value);
        }
        /// <summary>
        /// Null gives null, so the variable is sent as null; a value is boxed as CountryCode and
        /// passed to the formatter.
        /// </summary>
        private object FormatCountryCode(global::Dorbeza.BraveTo.CountryCode? value)
        {
            if (value == null)
            {
                return value;
            }
            return _countryCodeFormatter.Format(value);
        }
        /// <summary>
        /// Skips the locale null check; the map must already be formatted.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
            => CreateRequest(variables);
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Singleton for the WalletPrices query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class WalletPricesQueryDocument : global::StrawberryShake.IDocument
    {
        /// <summary>
        /// Used as the id of every WalletPrices request.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "f5346d6db77f62478bf33082f663713f");
        /// <summary>
        /// A private constructor keeps Instance as the only object.
        /// </summary>
        private WalletPricesQueryDocument()
        {
        }
        /// <summary>
        /// Query kind.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Query;
        /// <summary>
        /// Each access allocates a new byte array behind the span.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]{113,117,101,114,121,32,87,97,108,108,101,116,80,114,105,99,101,115,40,36,108,111,99,97,108,101,58,32,83,116,114,105,110,103,33,44,32,36,99,111,117,110,116,114,121,67,111,100,101,58,32,67,111,117,110,116,114,121,67,111,100,101,41,32,123,32,119,97,108,108,101,116,80,114,105,99,101,115,95,115,101,97,114,99,104,40,99,111,117,110,116,114,121,67,111,100,101,58,32,36,99,111,117,110,116,114,121,67,111,100,101,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,105,116,101,109,115,32,123,32,95,95,116,121,112,101,110,97,109,101,32,116,105,101,114,73,100,32,112,114,105,99,101,32,123,32,95,95,116,121,112,101,110,97,109,101,32,97,109,111,117,110,116,32,99,117,114,114,101,110,99,121,32,102,111,114,109,97,116,116,101,100,80,114,105,99,101,40,108,111,99,97,108,101,58,32,36,108,111,99,97,108,101,41,32,125,32,125,32,125,32,125};
        public override global::System.String ToString()
        {
            // Decodes Body as UTF-8 text.
            return global::System.Text.Encoding.UTF8.GetString(Body);
        }
        /// <summary>
        /// Initialized once and shared by all WalletPrices requests.
        /// </summary>
        public static WalletPricesQueryDocument Instance { get; } = new WalletPricesQueryDocument();
    }
}
namespace Dorbeza.BraveTo
{
    /// <summary>
    /// Sends the WalletPrices query: it takes the same arguments, locale required and countryCode
    /// optional, and follows the same rules as WalletBalanceQuery, but uses its own document and
    /// result type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class WalletPricesQuery
        : IWalletPricesQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Typed to IWalletPricesResult.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IWalletPricesResult> _operationExecutor;
        /// <summary>
        /// Formats locale.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// Formats countryCode when it is non-null.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _countryCodeFormatter;
        public WalletPricesQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IWalletPricesResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Rejects a null executor at construction.
            _operationExecutor = operationExecutor
                ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Resolved once and reused by every request this instance makes.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
        }
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType
            => typeof(global::Dorbeza.BraveTo.IWalletPricesResult);
        /// <summary>
        /// Async, so a null locale appears as a faulted Task, not as an exception at the call.
        /// </summary>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IWalletPricesResult>> ExecuteAsync(
            string locale,
            global::Dorbeza.BraveTo.CountryCode? countryCode,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The request is built and checked before any network work begins.
            OperationRequest request = CreateRequest(
                locale,
                countryCode);
            // Resumes without the caller's context and returns the executor's result.
            return await _operationExecutor.ExecuteAsync(
                request, cancellationToken)
                .ConfigureAwait(false);
        }
        /// <summary>
        /// Throws at once on a null locale, then returns the executor's observable.
        /// </summary>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IWalletPricesResult>> Watch(
            string locale,
            global::Dorbeza.BraveTo.CountryCode? countryCode,
            global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(
                locale,
                countryCode);
            return _operationExecutor.Watch(request, strategy);
        }
        /// <summary>
        /// Formats locale first, then countryCode; only a null locale throws.
        /// </summary>
        private OperationRequest CreateRequest(
            string locale,
            global::Dorbeza.BraveTo.CountryCode? countryCode)
        {
            // A map of its own for each request.
            global::System.Collections.Generic.Dictionary<string, object> variables =
                new global::System.Collections.Generic.Dictionary<string, object>();
            // The "locale" key always holds a formatted, non-null string.
            variables.Add(
                "locale",
                FormatLocale(locale));
            // Present even when countryCode is null, holding an explicit null.
            variables.Add(
                "countryCode",
                FormatCountryCode(countryCode));
            // Delegates to the overload that IOperationRequestFactory.Create also uses.
            return CreateRequest(variables);
        }
        /// <summary>
        /// The id is the WalletPrices document's hash value and the name is "WalletPrices"; the map
        /// is used unchecked.
        /// </summary>
        private OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new OperationRequest(
                WalletPricesQueryDocument.Instance.Hash.Value,
                "WalletPrices",
                WalletPricesQueryDocument.Instance,
                variables);
        }
        /// <summary>
        /// Null is rejected with the parameter name "value"; other strings go to the String
        /// formatter.
        /// </summary>
        private object FormatLocale(string value)
        {
            if (value == null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }
            return _stringFormatter.Format(value);
        }
        /// <summary>
        /// A null input returns null for the variable; otherwise the boxed CountryCode is
        /// formatted.
        /// </summary>
        private object FormatCountryCode(global::Dorbeza.BraveTo.CountryCode? value)
        {
            if (value == null)
            {
                return value;
            }
            return _countryCodeFormatter.Format(value);
        }
        /// <summary>
        /// Builds a request straight from a prebuilt map, with no null check on locale.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
            => CreateRequest(variables);
    }
}
