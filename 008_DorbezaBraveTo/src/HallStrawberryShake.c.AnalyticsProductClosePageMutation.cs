/*
 * Builds and sends the AnalyticsProductClosePage mutation through StrawberryShake. ExecuteAsync
 * and Watch both pass their eleven arguments to the private CreateRequest. CreateRequest formats
 * each argument into a variables dictionary and wraps it with the stored operation document. The
 * request then goes to the injected executor, which either runs it once or returns an observable
 * of results. Input formatters are resolved once in the constructor and shared by every call. Five
 * string arguments are required and throw when null; os_version, system_country_code, userId and
 * timeSinceViewStart may be null and are sent as null variables.
 */
#nullable enable

using System;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Dorbeza.BraveTo
{
    /// <summary>
    /// The AnalyticsProductClosePage mutation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AnalyticsProductClosePageMutation :
        IAnalyticsProductClosePageMutation
        , global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Receives every request this class builds. It is null-checked at construction, so a
        /// missing executor fails there rather than on the first call.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IAnalyticsProductClosePageResult> _operationExecutor;
        /// <summary>
        /// One formatter serves all eight string arguments, whether they are required or optional.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _productTypeFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;

        public AnalyticsProductClosePageMutation(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.BraveTo.IAnalyticsProductClosePageResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Each formatter is looked up by GraphQL type name once, here, and is reused by every
            // request this instance builds.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
            _productTypeFormatter = serializerResolver.GetInputValueFormatter("ProductType");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        /// <summary>
        /// Reports the result interface, so code that holds this object only as an
        /// IOperationRequestFactory can tell which result type its requests produce.
        /// </summary>
        Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.BraveTo.IAnalyticsProductClosePageResult);

        /// <inheritdoc />
        public async Task<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IAnalyticsProductClosePageResult>> ExecuteAsync(
            string systemId,
            string clientVersion,
            global::Dorbeza.BraveTo.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            string productId,
            global::Dorbeza.BraveTo.ProductType productType,
            string productVersion,
            int? timeSinceViewStart,
            CancellationToken cancellationToken = default)
        {
            // Because the method is async, an ArgumentNullException from CreateRequest surfaces as
            // a faulted Task rather than as a throw at the call site.
            var request = CreateRequest(
                systemId,
                clientVersion,
                os,
                os_Version,
                locale,
                system_Country_Code,
                userId,
                productId,
                productType,
                productVersion,
                timeSinceViewStart);
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context. The executor's result is returned unchanged.
            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
            .ConfigureAwait(false);
        }

        /// <inheritdoc />
        public IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.BraveTo.IAnalyticsProductClosePageResult>> Watch(
            string systemId,
            string clientVersion,
            global::Dorbeza.BraveTo.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            string productId,
            global::Dorbeza.BraveTo.ProductType productType,
            string productVersion,
            int? timeSinceViewStart,
            ExecutionStrategy? strategy = default)
        {
            // The request is built before the observable is returned, so a null required argument
            // throws from Watch itself, before anything subscribes.
            var request = CreateRequest(
                systemId,
                clientVersion,
                os,
                os_Version,
                locale,
                system_Country_Code,
                userId,
                productId,
                productType,
                productVersion,
                timeSinceViewStart);
            // A null strategy is passed straight through, which leaves the choice of execution
            // strategy to the executor.
            return _operationExecutor.Watch(
                request,
                strategy);
        }

        /// <summary>
        /// Turns typed arguments into formatted variables, applying the required or optional null
        /// rule of each Format method before any request exists.
        /// </summary>
        private OperationRequest CreateRequest(
            string systemId,
            string clientVersion,
            global::Dorbeza.BraveTo.OperatingSystem os,
            string os_Version,
            string locale,
            string system_Country_Code,
            string userId,
            string productId,
            global::Dorbeza.BraveTo.ProductType productType,
            string productVersion,
            int? timeSinceViewStart)
        {
            // All eleven keys are added on every call, even when a value is null. The keys are
            // distinct literals, so Add never meets a duplicate.
            var variables = new Dictionary<string, object?>();
            variables.Add("systemId", FormatSystemId(systemId));
            variables.Add("clientVersion", FormatClientVersion(clientVersion));
            variables.Add("os", FormatOs(os));
            // The key is os_version while the parameter is os_Version. The key string is the name
            // the value is sent under, so renaming the parameter must not change it.
            variables.Add("os_version", FormatOs_version(os_Version));
            variables.Add("locale", FormatLocale(locale));
            variables.Add("system_country_code", FormatSystem_country_code(system_Country_Code));
            variables.Add("userId", FormatUserId(userId));
            variables.Add("productId", FormatProductId(productId));
            variables.Add("productType", FormatProductType(productType));
            variables.Add("productVersion", FormatProductVersion(productVersion));
            variables.Add("timeSinceViewStart", FormatTimeSinceViewStart(timeSinceViewStart));
            // Formatting finishes before the request is built, so a thrown ArgumentNullException
            // leaves no partly built request behind.
            return CreateRequest(variables);
        }

        /// <summary>
        /// Shared by both public paths and by the factory Create. The request is named by the
        /// document's hash value, carries no files and uses the default request strategy.
        /// </summary>
        private OperationRequest CreateRequest(IReadOnlyDictionary<string, object?> variables)
        {
            return new OperationRequest(
                name: AnalyticsProductClosePageMutationDocument.Instance.Hash.Value,
                operationName: "AnalyticsProductClosePage",
                document: AnalyticsProductClosePageMutationDocument.Instance,
                variables: variables,
                files: default,
                requestStrategy: RequestStrategy.Default);
        }

        /// <summary>
        /// Required argument: null is rejected here instead of being sent, so the executor is never
        /// called.
        /// </summary>
        private object? FormatSystemId(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatClientVersion(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// There is no null check here; the value goes to the formatter as given.
        /// </summary>
        private object? FormatOs(global::Dorbeza.BraveTo.OperatingSystem value)
        {
            return _operatingSystemFormatter.Format(value);
        }

        /// <summary>
        /// Optional argument: null is returned as it is, so the variable is sent as null rather
        /// than being formatted.
        /// </summary>
        private object? FormatOs_version(string? value)
        {
            if (value == null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatLocale(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatSystem_country_code(string? value)
        {
            if (value == null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Optional like os_version: a null userId becomes a null variable.
        /// </summary>
        private object? FormatUserId(string? value)
        {
            if (value == null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatProductId(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        private object? FormatProductType(global::Dorbeza.BraveTo.ProductType value)
        {
            return _productTypeFormatter.Format(value);
        }

        private object? FormatProductVersion(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// An empty int? is returned and boxes to null. A value such as 1500 is handed to the Int
        /// formatter.
        /// </summary>
        private object? FormatTimeSinceViewStart(int? value)
        {
            if (!value.HasValue)
            {
                return value;
            }

            return _intFormatter.Format(value);
        }

        /// <summary>
        /// Rebuilds this operation from an already formatted variables dictionary, so the
        /// per-argument formatting and null checks above are skipped.
        /// </summary>
        OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?> variables)
        {
            return CreateRequest(variables);
        }
    }
}
