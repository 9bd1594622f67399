/*
 * Builds and runs one GraphQL mutation through StrawberryShake. PurchaseLicenseMutationDocument
 * supplies the shared operation text, hash and Mutation kind, and PurchaseLicenseMutation turns
 * seven typed arguments into a request against it. ExecuteAsync and Watch both call the typed
 * CreateRequest. It passes each argument through its own Format method, using formatters looked up
 * once in the constructor, and collects the results in a name-keyed map. The map then goes to
 * CreateRequest(variables), which adds the document, the hash value as request id and the name
 * "PurchaseLicense". Only the license argument is rejected when null; nullable arguments are sent
 * as null entries.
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
    public class PurchaseLicenseMutationDocument : IDocument
    {
        /// <summary>
        /// CreateRequest uses this Value as the request id, so it has to change whenever Body does.
        /// </summary>
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "1872dde87e9970154562e18b453aad61");

        private PurchaseLicenseMutationDocument()
        {
        }

        /// <summary>
        /// Marks the operation as a mutation, unlike the query documents built the same way.
        /// </summary>
        public OperationKind Kind { get; } = OperationKind.Mutation;
        /// <summary>
        /// UTF-8 bytes of the operation text; ToString decodes exactly these bytes.
        /// </summary>
        public ReadOnlySpan<byte> Body => new byte[]
        {
            0x6d, 0x75, 0x74, 0x61, 0x74, 0x69, 0x6f, 0x6e, 0x20, 0x50, 0x75, 0x72, 0x63, 0x68, 0x61, 0x73,
            0x65, 0x4c, 0x69, 0x63, 0x65, 0x6e, 0x73, 0x65, 0x28, 0x24, 0x6c, 0x69, 0x63, 0x65, 0x6e, 0x73,
            0x65, 0x3a, 0x20, 0x43, 0x68, 0x65, 0x63, 0x6b, 0x6f, 0x75, 0x74, 0x4c, 0x69, 0x63, 0x65, 0x6e,
            0x73, 0x65, 0x49, 0x6e, 0x70, 0x75, 0x74, 0x21, 0x2c, 0x20, 0x24, 0x69, 0x73, 0x54, 0x72, 0x69,
            0x61, 0x6c, 0x3a, 0x20, 0x42, 0x6f, 0x6f, 0x6c, 0x65, 0x61, 0x6e, 0x21, 0x2c, 0x20, 0x24, 0x63,
            0x6f, 0x75, 0x6e, 0x74, 0x72, 0x79, 0x43, 0x6f, 0x64, 0x65, 0x3a, 0x20, 0x43, 0x6f, 0x75, 0x6e,
            0x74, 0x72, 0x79, 0x43, 0x6f, 0x64, 0x65, 0x2c, 0x20, 0x24, 0x70, 0x61, 0x79, 0x6d, 0x65, 0x6e,
            0x74, 0x4d, 0x65, 0x74, 0x68, 0x6f, 0x64, 0x3a, 0x20, 0x50, 0x61, 0x79, 0x6d, 0x65, 0x6e, 0x74,
            0x4d, 0x65, 0x74, 0x68, 0x6f, 0x64, 0x21, 0x2c, 0x20, 0x24, 0x69, 0x64, 0x65, 0x6d, 0x70, 0x6f,
            0x74, 0x65, 0x6e, 0x63, 0x79, 0x48, 0x61, 0x73, 0x68, 0x3a, 0x20, 0x53, 0x74, 0x72, 0x69, 0x6e,
            0x67, 0x2c, 0x20, 0x24, 0x61, 0x70, 0x70, 0x6c, 0x79, 0x57, 0x61, 0x6c, 0x6c, 0x65, 0x74, 0x42,
            0x61, 0x6c, 0x61, 0x6e, 0x63, 0x65, 0x3a, 0x20, 0x42, 0x6f, 0x6f, 0x6c, 0x65, 0x61, 0x6e, 0x21,
            0x2c, 0x20, 0x24, 0x6f, 0x73, 0x3a, 0x20, 0x4f, 0x70, 0x65, 0x72, 0x61, 0x74, 0x69, 0x6e, 0x67,
            0x53, 0x79, 0x73, 0x74, 0x65, 0x6d, 0x29, 0x20, 0x7b, 0x20, 0x73, 0x74, 0x6f, 0x72, 0x65, 0x5f,
            0x6f, 0x72, 0x64, 0x65, 0x72, 0x4c, 0x69, 0x63, 0x65, 0x6e, 0x73, 0x65, 0x28, 0x6c, 0x69, 0x63,
            0x65, 0x6e, 0x73, 0x65, 0x3a, 0x20, 0x24, 0x6c, 0x69, 0x63, 0x65, 0x6e, 0x73, 0x65, 0x2c, 0x20,
            0x69, 0x73, 0x54, 0x72, 0x69, 0x61, 0x6c, 0x3a, 0x20, 0x24, 0x69, 0x73, 0x54, 0x72, 0x69, 0x61,
            0x6c, 0x2c, 0x20, 0x63, 0x6f, 0x75, 0x6e, 0x74, 0x72, 0x79, 0x43, 0x6f, 0x64, 0x65, 0x3a, 0x20,
            0x24, 0x63, 0x6f, 0x75, 0x6e, 0x74, 0x72, 0x79, 0x43, 0x6f, 0x64, 0x65, 0x2c, 0x20, 0x70, 0x61,
            0x79, 0x6d, 0x65, 0x6e, 0x74, 0x4d, 0x65, 0x74, 0x68, 0x6f, 0x64, 0x3a, 0x20, 0x24, 0x70, 0x61,
            0x79, 0x6d, 0x65, 0x6e, 0x74, 0x4d, 0x65, 0x74, 0x68, 0x6f, 0x64, 0x2c, 0x20, 0x69, 0x64, 0x65,
            0x6d, 0x70, 0x6f, 0x74, 0x65, 0x6e, 0x63, 0x79, 0x48, 0x61, 0x73, 0x68, 0x3a, 0x20, 0x24, 0x69,
            0x64, 0x65, 0x6d, 0x70, 0x6f, 0x74, 0x65, 0x6e, 0x63, 0x79, 0x48, 0x61, 0x73, 0x68, 0x2c, 0x20,
            0x77, 0x61, 0x6c, 0x6c, 0x65, 0x74, 0x49, 0x6e, 0x70, 0x75, 0x74, 0x3a, 0x20, 0x7b, 0x20, 0x61,
            0x70, 0x70, 0x6c, 0x79, 0x42, 0x61, 0x6c, 0x61, 0x6e, 0x63, 0x65, 0x3a, 0x20, 0x24, 0x61, 0x70,
            0x70, 0x6c, 0x79, 0x57, 0x61, 0x6c, 0x6c, 0x65, 0x74, 0x42, 0x61, 0x6c, 0x61, 0x6e, 0x63, 0x65,
            0x20, 0x7d, 0x2c, 0x20, 0x6f, 0x73, 0x3a, 0x20, 0x24, 0x6f, 0x73, 0x29, 0x20, 0x7b, 0x20, 0x5f,
            0x5f, 0x74, 0x79, 0x70, 0x65, 0x6e, 0x61, 0x6d, 0x65, 0x20, 0x6f, 0x72, 0x64, 0x65, 0x72, 0x49,
            0x64, 0x20, 0x72, 0x65, 0x64, 0x69, 0x72, 0x65, 0x63, 0x74, 0x55, 0x72, 0x6c, 0x20, 0x7d, 0x20,
            0x7d
        };

        public static PurchaseLicenseMutationDocument Instance { get; } = new PurchaseLicenseMutationDocument();

        public override string ToString()
        {
            return System.Text.Encoding.UTF8.GetString(Body);
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "14.0.0.0")]
    public class PurchaseLicenseMutation : IPurchaseLicenseMutation, IOperationRequestFactory
    {
        private readonly IOperationExecutor<IPurchaseLicenseResult> _operationExecutor;
        private readonly IInputValueFormatter _checkoutLicenseInputFormatter;
        /// <summary>
        /// One Boolean formatter serves both isTrial and applyWalletBalance.
        /// </summary>
        private readonly IInputValueFormatter _booleanFormatter;
        private readonly IInputValueFormatter _countryCodeFormatter;
        private readonly IInputValueFormatter _paymentMethodFormatter;
        private readonly IInputValueFormatter _stringFormatter;
        private readonly IInputValueFormatter _operatingSystemFormatter;

        public PurchaseLicenseMutation(
            IOperationExecutor<IPurchaseLicenseResult> operationExecutor,
            ISerializerResolver serializerResolver
        )
        {
            // Only the executor is null-checked; each formatter is fetched from serializerResolver
            // by its GraphQL type name and kept for the object's lifetime.
            _operationExecutor = operationExecutor ?? throw new ArgumentNullException(nameof(operationExecutor));
            _checkoutLicenseInputFormatter = serializerResolver.GetInputValueFormatter("CheckoutLicenseInput");
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
            _countryCodeFormatter = serializerResolver.GetInputValueFormatter("CountryCode");
            _paymentMethodFormatter = serializerResolver.GetInputValueFormatter("PaymentMethod");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
        }

        Type IOperationRequestFactory.ResultType { get; } = typeof(IPurchaseLicenseResult);

        public async global::System.Threading.Tasks.Task<IOperationResult<IPurchaseLicenseResult>> ExecuteAsync(
            CheckoutLicenseInput license,
            bool isTrial,
            CountryCode? countryCode,
            PaymentMethod paymentMethod,
            string? idempotencyHash,
            bool applyWalletBalance,
            OperatingSystem? os,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            // All formatting happens here, before the executor sees anything, so a null license
            // throws ArgumentNullException synchronously from this call.
            OperationRequest request = CreateRequest(license, isTrial, countryCode, paymentMethod, idempotencyHash, applyWalletBalance, os);

            return await _operationExecutor
                .ExecuteAsync(request, cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<IOperationResult<IPurchaseLicenseResult>> Watch(
            CheckoutLicenseInput license,
            bool isTrial,
            CountryCode? countryCode,
            PaymentMethod paymentMethod,
            string? idempotencyHash,
            bool applyWalletBalance,
            OperatingSystem? os,
            ExecutionStrategy? strategy = null)
        {
            OperationRequest request = CreateRequest(license, isTrial, countryCode, paymentMethod, idempotencyHash, applyWalletBalance, os);
            // The strategy, including null, is forwarded unchanged; this method only builds the
            // request and hands it to the executor.
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            CheckoutLicenseInput license,
            bool isTrial,
            CountryCode? countryCode,
            PaymentMethod paymentMethod,
            string? idempotencyHash,
            bool applyWalletBalance,
            OperatingSystem? os)
        {
            // Each Add runs exactly once per call, so the seven keys never collide. The keys are
            // the variable names the operation declares, and a misspelt key would not match any of
            // them.
            var variables = new Dictionary<string, object>();
            variables.Add("license", FormatLicense(license));
            variables.Add("isTrial", FormatIsTrial(isTrial));
            // Example: countryCode null still adds the key "countryCode", with a null value,
            // because FormatCountryCode returns null without calling the formatter.
            variables.Add("countryCode", FormatCountryCode(countryCode));
            variables.Add("paymentMethod", FormatPaymentMethod(paymentMethod));
            // A null idempotencyHash is sent as a null entry in the same way as countryCode and
            // os.
            variables.Add("idempotencyHash", FormatIdempotencyHash(idempotencyHash));
            variables.Add("applyWalletBalance", FormatApplyWalletBalance(applyWalletBalance));
            variables.Add("os", FormatOs(os));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new OperationRequest(
                id: PurchaseLicenseMutationDocument.Instance.Hash.Value,
                name: "PurchaseLicense",
                document: PurchaseLicenseMutationDocument.Instance,
                variables: variables);
        }

        /// <summary>
        /// The license is the one reference-type argument that may not be null. The exception names
        /// "value" rather than "license".
        /// </summary>
        private object FormatLicense(CheckoutLicenseInput value)
        {
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _checkoutLicenseInputFormatter.Format(value);
        }

        private object FormatIsTrial(bool value)
        {
            return _booleanFormatter.Format(value);
        }

        /// <summary>
        /// For null, the pattern returns the null it tested; otherwise the formatter receives the
        /// boxed CountryCode.
        /// </summary>
        private object? FormatCountryCode(CountryCode? value)
            => value is null ? value : _countryCodeFormatter.Format(value);

        /// <summary>
        /// PaymentMethod is a non-nullable value type, so there is no null case to handle.
        /// </summary>
        private object FormatPaymentMethod(PaymentMethod value)
        {
            return _paymentMethodFormatter.Format(value);
        }

        private object? FormatIdempotencyHash(string? value)
            => value is null ? value : _stringFormatter.Format(value);

        /// <summary>
        /// Same formatter as FormatIsTrial; the two stay separate methods so each variable has its
        /// own step.
        /// </summary>
        private object FormatApplyWalletBalance(bool value)
        {
            return _booleanFormatter.Format(value);
        }

        private object? FormatOs(OperatingSystem? value)
            => value is null ? value : _operatingSystemFormatter.Format(value);

        /// <summary>
        /// Takes a map whose values are already formatted and skips every Format method and the
        /// license null check.
        /// </summary>
        OperationRequest IOperationRequestFactory.Create(
            global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables) =>
            CreateRequest(variables);
    }
}
