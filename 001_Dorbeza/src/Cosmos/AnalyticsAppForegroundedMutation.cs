/*
 * Builds and sends a GraphQL mutation carrying system, client, OS, locale and user details, with
 * no time value. AnalyticsAppForegroundedMutationDocument holds the operation text, its hash and
 * one shared instance. AnalyticsAppForegroundedMutation formats typed arguments into the
 * seven-entry variables dictionary and wraps them into a request for its executor. ExecuteAsync
 * and Watch share the same request-building path. Because no integer variable exists here, only
 * the String and OperatingSystem formatters are resolved.
 */
using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake.Serialization;
using StrawberryShake;

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// Describes the operation. The private constructor leaves Instance as the only object of this
    /// type, and every request of the client below refers to it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppForegroundedMutationDocument
        : global::StrawberryShake.IDocument
    {
        private AnalyticsAppForegroundedMutationDocument()
        {
        }

        /// <summary>
        /// Marks the operation as a mutation for the executor.
        /// </summary>
        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// Passed as the request id by CreateRequest. The value names md5 as its algorithm and
        /// belongs to the bytes in Body.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "38c3f513fe3eb223d46cdcabd0aed48e");

        /// <summary>
        /// Operation text as UTF-8 bytes. Each read of Body builds a new array.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109,117,116,97,116,105,111,110,32,65,110,97,108,121,116,105,99,115,65,112,112,70,111,114,101,103,114,111,117,110,100,101,100,40,36,115,121,115,116,101,109,73,100,58,32,83,116,114,105,110,103,33,44,32,36,99,108,105,101,110,116,86,101,114,115,105,111,110,58,32,83,116,114,105,110,103,33,44,32,36,111,115,58,32,79,112,101,114,97,116,105,110,103,83,121,115,116,101,109,33,44,32,36,111,115,95,118,101,114,115,105,111,110,58,32,83,116,114,105,110,103,44,32,36,108,111,99,97,108,101,58,32,83,116,114,105,110,103,33,44,32,36,115,121,115,116,101,109,95,99,111,117,110,116,114,121,95,99,111,100,101,58,32,83,116,114,105,110,103,44,32,36,117,115,101,114,73,100,58,32,83,116,114,105,110,103,41,32,123,32,97,110,97,108,121,116,105,99,115,69,118,101,110,116,115,95,116,114,97,99,107,95,97,112,112,70,111,114,101,103,114,111,117,110,100,101,100,40,105,110,112,117,116,58,32,123,32,115,121,115,116,101,109,95,105,100,58,32,36,115,121,115,116,101,109,73,100,44,32,99,108,105,101,110,116,95,116,121,112,101,58,32,78,97,116,105,118,101,44,32,99,108,105,101,110,116,95,118,101,114,115,105,111,110,58,32,36,99,108,105,101,110,116,86,101,114,115,105,111,110,44,32,111,115,58,32,36,111,115,44,32,111,115,95,118,101,114,115,105,111,110,58,32,36,111,115,95,118,101,114,115,105,111,110,44,32,108,111,99,97,108,101,58,32,36,108,111,99,97,108,101,44,32,115,121,115,116,101,109,95,99,111,117,110,116,114,121,95,99,111,100,101,58,32,36,115,121,115,116,101,109,95,99,111,117,110,116,114,121,95,99,111,100,101,44,32,117,115,101,114,95,105,100,58,32,36,117,115,101,114,73,100,32,125,41,32,125,
        };

        /// <summary>
        /// Turns Body back into a string through UTF-8 decoding.
        /// </summary>
        public override string ToString() => Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Initialised once with the type and reused by every request.
        /// </summary>
        public static AnalyticsAppForegroundedMutationDocument Instance { get; } = new AnalyticsAppForegroundedMutationDocument();
    }

    /// <summary>
    /// Stateless apart from the executor and two formatters given or resolved in the constructor.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppForegroundedMutation
        : IAnalyticsAppForegroundedMutation, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Yields results typed as IAnalyticsAppForegroundedResult. A null executor is rejected at
        /// construction.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<IAnalyticsAppForegroundedResult> _operationExecutor;
        /// <summary>
        /// Formats all six string variables, both required and optional.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// Formats the os argument only.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;

        public AnalyticsAppForegroundedMutation(
            global::StrawberryShake.IOperationExecutor<IAnalyticsAppForegroundedResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // The guard covers only the executor. The resolver is used directly below.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Two lookups only, because this operation has no Int variable.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
        }

        /// <summary>
        /// Exposes the result type to callers that see only IOperationRequestFactory.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IAnalyticsAppForegroundedResult);

        /// <inheritdoc cref="IAnalyticsAppForegroundedMutation.ExecuteAsync"/>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IAnalyticsAppForegroundedResult>> ExecuteAsync(string systemId, string clientVersion, global::Dorbeza.Cosmos.OperatingSystem os, string? os_Version, string locale, string? system_Country_Code, string? userId, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // A null systemId, clientVersion or locale throws during CreateRequest, and the async
            // method stores that exception in the returned task.
            var request = CreateRequest(systemId, clientVersion, os, os_Version, locale, system_Country_Code, userId);
            // The continuation does not need the caller's synchronization context, because of
            // ConfigureAwait(false).
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc cref="IAnalyticsAppForegroundedMutation.Watch"/>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<IAnalyticsAppForegroundedResult>> Watch(string systemId, string clientVersion, global::Dorbeza.Cosmos.OperatingSystem os, string? os_Version, string locale, string? system_Country_Code, string? userId, global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            // Runs synchronously, so argument exceptions reach the caller before the executor is
            // involved.
            var request = CreateRequest(systemId, clientVersion, os, os_Version, locale, system_Country_Code, userId);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string systemId, string clientVersion, global::Dorbeza.Cosmos.OperatingSystem os, string? os_Version, string locale, string? system_Country_Code, string? userId)
        {
            // Seven entries built in order. If systemId and clientVersion are set but locale is
            // null, the first four formatters run and FormatLocale throws. Optional arguments left
            // null still appear as keys with null values. Keys use the GraphQL spelling, not the
            // C# parameter names.
            var variables =
            new global::System.Collections.Generic.Dictionary<string, object>
            {
                { "systemId", FormatSystemId(systemId) },
                { "clientVersion", FormatClientVersion(clientVersion) },
                { "os", FormatOs(os) },
                { "os_version", FormatOs_version(os_Version) },
                { "locale", FormatLocale(locale) },
                { "system_country_code", FormatSystem_country_code(system_Country_Code) },
                { "userId", FormatUserId(userId) },
            };

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            // The id, operation name and document all come from the singleton document or a fixed
            // string, so only the variables vary between requests.
            return new global::StrawberryShake.OperationRequest(
                AnalyticsAppForegroundedMutationDocument.Instance.Hash.Value,
                "AnalyticsAppForegrounded",
                AnalyticsAppForegroundedMutationDocument.Instance,
                variables);
        }

        /// <summary>
        /// Required string: null throws ArgumentNullException with value as the parameter name.
        /// </summary>
        private object FormatSystemId(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        private object FormatClientVersion(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// No null check is possible or needed for an enum parameter. The value goes straight to
        /// the formatter.
        /// </summary>
        private object FormatOs(global::Dorbeza.Cosmos.OperatingSystem value)
        {
            return _operatingSystemFormatter.Format(value);
        }

        /// <summary>
        /// Optional: null passes through unformatted.
        /// </summary>
        private object FormatOs_version(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Third required string, checked the same way as systemId.
        /// </summary>
        private object FormatLocale(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        private object FormatSystem_country_code(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// userId is optional. Null is sent as null.
        /// </summary>
        private object FormatUserId(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Wraps prepared variables without any of the null checks or formatting in the typed path.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest(variables);
        }
    }
}
