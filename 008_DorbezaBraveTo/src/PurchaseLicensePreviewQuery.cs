/*
 * Builds and runs one GraphQL query through StrawberryShake. PurchaseLicensePreviewQueryDocument
 * holds the operation's fixed text, hash and kind in one shared instance.
 * PurchaseLicensePreviewQuery maps a license, an optional country code and a wallet flag onto that
 * document. ExecuteAsync and Watch both call the typed CreateRequest, which formats the three
 * arguments into a name-keyed map. CreateRequest(variables) then wraps that map with the document,
 * its hash value as request id and the name "PurchaseLicensePreview". The three formatters are
 * resolved once in the constructor and reused by every call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using StrawberryShake.Serialization;
using StrawberryShake;

// This code was generated. Please do not modify.
namespace Dorbeza.BraveTo
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseLicensePreviewQueryDocument : IDocument
    {
        /// <summary>
        /// The Value of this hash becomes the request id in CreateRequest, so it must match the
        /// text in Body.
        /// </summary>
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "8bc825ae425238796cd94d80efd28b4e");

        /// <summary>
        /// A private constructor leaves Instance as the single document object that all requests
        /// share.
        /// </summary>
        private PurchaseLicensePreviewQueryDocument()
        {
        }

        public OperationKind Kind { get; } = OperationKind.Query;
        /// <summary>
        /// Operation text stored as UTF-8 bytes; ToString turns the same bytes back into a string.
        /// </summary>
        public ReadOnlySpan<byte> Body => new byte[]
        {
            0x71, 0x75, 0x65, 0x72, 0x79, 0x20, 0x50, 0x75, 0x72, 0x63, 0x68, 0x61, 0x73, 0x65, 0x4c, 0x69,
            0x63, 0x65, 0x6e, 0x73, 0x65, 0x50, 0x72, 0x65, 0x76, 0x69, 0x65, 0x77, 0x28, 0x24, 0x6c, 0x69,
            0x63, 0x65, 0x6e, 0x73, 0x65, 0x3a, 0x20, 0x43, 0x68, 0x65, 0x63, 0x6b, 0x6f, 0x75, 0x74, 0x4c,
            0x69, 0x63, 0x65, 0x6e, 0x73, 0x65, 0x49, 0x6e, 0x70, 0x75, 0x74, 0x21, 0x2c, 0x20, 0x24, 0x63,
            0x6f, 0x75, 0x6e, 0x74, 0x72, 0x79, 0x43, 0x6f, 0x64, 0x65, 0x3a, 0x20, 0x43, 0x6f, 0x75, 0x6e,
            0x74, 0x72, 0x79, 0x43, 0x6f, 0x64, 0x65, 0x2c, 0x20, 0x24, 0x61, 0x70, 0x70, 0x6c, 0x79, 0x57,
            0x61, 0x6c, 0x6c, 0x65, 0x74, 0x42, 0x61, 0x6c, 0x61, 0x6e, 0x63, 0x65, 0x3a, 0x20, 0x42, 0x6f,
            0x6f, 0x6c, 0x65, 0x61, 0x6e, 0x21, 0x29, 0x20, 0x7b, 0x20, 0x73, 0x74, 0x6f, 0x72, 0x65, 0x5f,
            0x6f, 0x72, 0x64, 0x65, 0x72, 0x4c, 0x69, 0x63, 0x65, 0x6e, 0x73, 0x65, 0x50, 0x72, 0x65, 0x76,
            0x69, 0x65, 0x77, 0x28, 0x63, 0x6f, 0x75, 0x6e, 0x74, 0x72, 0x79, 0x43, 0x6f, 0x64, 0x65, 0x3a,
            0x20, 0x24, 0x63, 0x6f, 0x75, 0x6e, 0x74, 0x72, 0x79, 0x43, 0x6f, 0x64, 0x65, 0x2c, 0x20, 0x6c,
            0x69, 0x63, 0x65, 0x6e, 0x73, 0x65, 0x3a, 0x20, 0x24, 0x6c, 0x69, 0x63, 0x65, 0x6e, 0x73, 0x65,
            0x2c, 0x20, 0x77, 0x61, 0x6c, 0x6c, 0x65, 0x74, 0x49, 0x6e, 0x70, 0x75, 0x74, 0x3a, 0x20, 0x7b,
            0x20, 0x61, 0x70, 0x70, 0x6c, 0x79, 0x42, 0x61, 0x6c, 0x61, 0x6e, 0x63, 0x65, 0x3a, 0x20, 0x24,
            0x61, 0x70, 0x70, 0x6c, 0x79, 0x57, 0x61, 0x6c, 0x6c, 0x65, 0x74, 0x42, 0x61, 0x6c, 0x61, 0x6e,
            0x63, 0x65, 0x20, 0x7d, 0x29, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61,
            0x6d, 0x65, 0x20, 0x74, 0x61, 0x78, 0x20, 0x7b, 0x20, 0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e,
            0x61, 0x6d, 0x65, 0x20, 0x74, 0x61, 0x78, 0x42, 0x65, 0x68, 0x61, 0x76, 0x69, 0x6f, 0x75, 0x72,
            0x20, 0x74, 0x61, 0x78, 0x42, 0x72, 0x65, 0x61, 0x6b, 0x64, 0x6f, 0x77, 0x6e, 0x20, 0x7b, 0x20,
            0x5f, 0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x61, 0x6d, 0x6f, 0x75, 0x6e,
            0x74, 0x20, 0x74, 0x61, 0x78, 0x54, 0x79, 0x70, 0x65, 0x20, 0x7d, 0x20, 0x7d, 0x20, 0x61, 0x70,
            0x70, 0x6c, 0x69, 0x65, 0x64, 0x42, 0x61, 0x6c, 0x61, 0x6e, 0x63, 0x65, 0x20, 0x70, 0x61, 0x79,
            0x61, 0x62, 0x6c, 0x65, 0x41, 0x6d, 0x6f, 0x75, 0x6e, 0x74, 0x20, 0x74, 0x6f, 0x74, 0x61, 0x6c,
            0x41, 0x6d, 0x6f, 0x75, 0x6e, 0x74, 0x45, 0x78, 0x63, 0x6c, 0x75, 0x73, 0x69, 0x76, 0x65, 0x20,
            0x7d, 0x20, 0x7d
        };

        public static PurchaseLicensePreviewQueryDocument Instance { get; } = new PurchaseLicensePreviewQueryDocument();

        public override string ToString()
        {
            return System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseLicensePreviewQuery : IPurchaseLicensePreviewQuery, IOperationRequestFactory
    {
        private readonly IOperationExecutor<IPurchaseLicensePreviewResult> _operationExecutor;
        private readonly IInputValueFormatter _checkoutLicenseInputFormatter;
        private readonly IInputValueFormatter _countryCodeFormatter;
        /// <summary>
        /// Used only for applyWalletBalance here.
        /// </summary>
        private readonly IInputValueFormatter _booleanFormatter;

        public PurchaseLicensePreviewQuery(
            IOperationExecutor<IPurchaseLicensePreviewResult> operationExecutor,
            ISerializerResolver serializerResolver
        )
        {
            // The executor is null-checked; the formatters are looked up by GraphQL type name and
            // kept for the object's lifetime.
            _operationExecutor = operationExecutor ?? throw new ArgumentNullException(nameof(operationExecutor));
            _checkoutLicenseInputFormatter = serializerResolver.GetInputValueFormatter("CheckoutLicenseInput");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IPurchaseLicensePreviewResult);

        public async global::System.Threading.Tasks.Task<IOperationResult<IPurchaseLicensePreviewResult>> ExecuteAsync(
            CheckoutLicenseInput license,
            CountryCode? countryCode,
            bool applyWalletBalance,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A null license throws from this call, before the executor is reached.
            OperationRequest request = CreateRequest(license, countryCode, applyWalletBalance);

            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context.
            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<IOperationResult<IPurchaseLicensePreviewResult>> Watch(
            CheckoutLicenseInput license,
            CountryCode? countryCode,
            bool applyWalletBalance,
            ExecutionStrategy? strategy = null)
        {
            // Built eagerly, so argument errors surface at the Watch call, not at subscription;
            // the strategy is forwarded unchanged.
            OperationRequest request = CreateRequest(license, countryCode, applyWalletBalance);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            CheckoutLicenseInput license,
            CountryCode? countryCode,
            bool applyWalletBalance)
        {
            // The map always gets three keys, one per argument. Example: (license, null, true)
            // gives "countryCode" a null value and "applyWalletBalance" the Boolean formatter's
            // output for true.
            var variables = new Dictionary<string, object>();
            variables.Add("license", FormatLicense(license));
            variables.Add("countryCode", FormatCountryCode(countryCode));
            variables.Add("applyWalletBalance", FormatApplyWalletBalance(applyWalletBalance));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            // Only the variables differ between requests; the id, the name and the document are
            // the same each time.
            return new OperationRequest(
                id: PurchaseLicensePreviewQueryDocument.Instance.Hash.Value,
                name: "PurchaseLicensePreview",
                document: PurchaseLicensePreviewQueryDocument.Instance,
                variables: variables);
        }

        /// <summary>
        /// A null license is rejected here, with "value" as the parameter name in the exception.
        /// </summary>
        private object FormatLicense(CheckoutLicenseInput value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _checkoutLicenseInputFormatter.Format(value);
        }

        /// <summary>
        /// A null country code is returned as null without touching the formatter, so the key is
        /// sent with no value.
        /// </summary>
        private object? FormatCountryCode(CountryCode? value)
            => value is null ? value : _countryCodeFormatter.Format(value);

        /// <summary>
        /// bool cannot be null, so the value always goes through the formatter.
        /// </summary>
        private object FormatApplyWalletBalance(bool value)
        {
            return _booleanFormatter.Format(value);
        }

        /// <summary>
        /// Rebuilds a request from an already formatted map, bypassing FormatLicense's null check
        /// and all three formatters.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables) =>
            CreateRequest(variables);
    }
}
