/*
 * Builds and sends one GraphQL mutation carrying system, client, OS, locale and user details plus
 * an optional integer time value. A singleton document class holds the operation text and its
 * hash, and a client class turns typed arguments into a request. ExecuteAsync and Watch both call
 * the typed CreateRequest, which passes each argument through a per-type formatter into a
 * variables dictionary. The dictionary overload then wraps those variables with the document's
 * hash, the operation name and the document itself. The constructor resolves the formatters once,
 * and every call reuses them.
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
    /// Holds the operation sent by every request of this client. The constructor is private and
    /// only Instance calls it, so one shared object stands for the operation.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppBackgroundedMutationDocument
        : global::StrawberryShake.IDocument
    {
        private AnalyticsAppBackgroundedMutationDocument()
        {
        }

        public global::StrawberryShake.OperationKind Kind => global::StrawberryShake.OperationKind.Mutation;

        /// <summary>
        /// CreateRequest passes this hash value as the request id, beside the document itself. The
        /// first argument names md5 as the algorithm, so the value describes the same operation
        /// whose bytes are in Body.
        /// </summary>
        public global::StrawberryShake.DocumentHash Hash { get; } = new global::StrawberryShake.DocumentHash("md5Hash", "f3e242d698f133b56283b1f98ec1199a");

        /// <summary>
        /// UTF-8 bytes of the operation text. The expression body allocates a new array on every
        /// read of Body.
        /// </summary>
        public global::System.ReadOnlySpan<byte> Body => new byte[]
        {
            109,117,116,97,116,105,111,110,32,65,110,97,108,121,116,105,99,115,65,112,112,66,97,99,107,103,114,111,117,110,100,101,100,40,36,115,121,115,116,101,109,73,100,58,32,83,116,114,105,110,103,33,44,32,36,99,108,105,101,110,116,86,101,114,115,105,111,110,58,32,83,116,114,105,110,103,33,44,32,36,111,115,58,32,79,112,101,114,97,116,105,110,103,83,121,115,116,101,109,33,44,32,36,111,115,95,118,101,114,115,105,111,110,58,32,83,116,114,105,110,103,44,32,36,108,111,99,97,108,101,58,32,83,116,114,105,110,103,33,44,32,36,115,121,115,116,101,109,95,99,111,117,110,116,114,121,95,99,111,100,101,58,32,83,116,114,105,110,103,44,32,36,117,115,101,114,73,100,58,32,83,116,114,105,110,103,44,32,36,116,105,109,101,83,105,110,99,101,70,111,114,101,103,114,111,117,110,100,58,32,73,110,116,41,32,123,32,97,110,97,108,121,116,105,99,115,69,118,101,110,116,115,95,116,114,97,99,107,95,97,112,112,66,97,99,107,103,114,111,117,110,100,101,100,40,105,110,112,117,116,58,32,123,32,115,121,115,116,101,109,95,105,100,58,32,36,115,121,115,116,101,109,73,100,44,32,99,108,105,101,110,116,95,116,121,112,101,58,32,78,97,116,105,118,101,44,32,99,108,105,101,110,116,95,118,101,114,115,105,111,110,58,32,36,99,108,105,101,110,116,86,101,114,115,105,111,110,44,32,111,115,58,32,36,111,115,44,32,111,115,95,118,101,114,115,105,111,110,58,32,36,111,115,95,118,101,114,115,105,111,110,44,32,108,111,99,97,108,101,58,32,36,108,111,99,97,108,101,44,32,115,121,115,116,101,109,95,99,111,117,110,116,114,121,95,99,111,100,101,58,32,36,115,121,115,116,101,109,95,99,111,117,110,116,114,121,95,99,111,100,101,44,32,117,115,101,114,95,105,100,58,32,36,117,115,101,114,73,100,44,32,116,105,109,101,95,115,105,110,99,101,95,102,111,114,101,103,114,111,117,110,100,58,32,36,116,105,109,101,83,105,110,99,101,70,111,114,101,103,114,111,117,110,100,32,125,41,32,125,
        };

        /// <summary>
        /// Decodes Body as UTF-8 and returns the operation text as a string.
        /// </summary>
        public override string ToString() => Encoding.UTF8.GetString(Body);

        /// <summary>
        /// Created once when the type is initialised and shared by every request that CreateRequest
        /// builds.
        /// </summary>
        public static AnalyticsAppBackgroundedMutationDocument Instance { get; } = new AnalyticsAppBackgroundedMutationDocument();
    }

    /// <summary>
    /// Keeps no per-call state. Every ExecuteAsync or Watch call builds a fresh OperationRequest
    /// from its own arguments.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppBackgroundedMutation
        : IAnalyticsAppBackgroundedMutation, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Sends built requests and yields results typed as IAnalyticsAppBackgroundedResult. The
        /// constructor rejects a null value here.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<IAnalyticsAppBackgroundedResult> _operationExecutor;
        /// <summary>
        /// Shared by six variables: systemId, clientVersion, os_version, locale,
        /// system_country_code and userId.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        /// <summary>
        /// Used only by FormatOs.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;
        /// <summary>
        /// Used only for timeSinceForeground.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;

        public AnalyticsAppBackgroundedMutation(
            global::StrawberryShake.IOperationExecutor<IAnalyticsAppBackgroundedResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Only the executor is null-checked. serializerResolver is dereferenced directly on
            // the next line, so a null resolver fails there with NullReferenceException rather
            // than ArgumentNullException.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            // Formatters are looked up by GraphQL type name once, here, instead of on every
            // request.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        /// <summary>
        /// Lets code that holds only an IOperationRequestFactory learn which result type this
        /// operation yields.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IAnalyticsAppBackgroundedResult);

        /// <inheritdoc cref="IAnalyticsAppBackgroundedMutation.ExecuteAsync"/>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IAnalyticsAppBackgroundedResult>> ExecuteAsync(string systemId, string clientVersion, global::Dorbeza.Cosmos.OperatingSystem os, string? os_Version, string locale, string? system_Country_Code, string? userId, int? timeSinceForeground, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // CreateRequest runs before the await. Because the method is async, an
            // ArgumentNullException for a null required argument is stored in the returned task
            // rather than thrown from the call.
            var request = CreateRequest(systemId, clientVersion, os, os_Version, locale, system_Country_Code, userId, timeSinceForeground);
            // ConfigureAwait(false) lets the continuation resume without returning to the caller's
            // synchronization context.
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc cref="IAnalyticsAppBackgroundedMutation.Watch"/>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<IAnalyticsAppBackgroundedResult>> Watch(string systemId, string clientVersion, global::Dorbeza.Cosmos.OperatingSystem os, string? os_Version, string locale, string? system_Country_Code, string? userId, int? timeSinceForeground, global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            // This method is not async, so a null required argument throws straight to the caller
            // before any observable is returned.
            var request = CreateRequest(systemId, clientVersion, os, os_Version, locale, system_Country_Code, userId, timeSinceForeground);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string systemId, string clientVersion, global::Dorbeza.Cosmos.OperatingSystem os, string? os_Version, string locale, string? system_Country_Code, string? userId, int? timeSinceForeground)
        {
            // Entries are added in the order written, so the argument checks run in that order.
            // With a valid systemId and a null clientVersion, FormatSystemId succeeds,
            // FormatClientVersion throws, and no request is built. A null optional argument still
            // gets its key, holding null. Keys are the GraphQL variable names and must match the
            // names in the operation text. They differ in case from parameters such as os_Version
            // and system_Country_Code.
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
                { "timeSinceForeground", FormatTimeSinceForeground(timeSinceForeground) },
            };

            return CreateRequest(variables);
        }

        /// <summary>
        /// Shared by the typed path and by IOperationRequestFactory.Create. It pairs the variables
        /// with the hash as id, the operation name and the singleton document.
        /// </summary>
        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return new global::StrawberryShake.OperationRequest(
                AnalyticsAppBackgroundedMutationDocument.Instance.Hash.Value,
                "AnalyticsAppBackgrounded",
                AnalyticsAppBackgroundedMutationDocument.Instance,
                variables);
        }

        /// <summary>
        /// Required argument: null throws ArgumentNullException, which reports the parameter as
        /// value, not systemId.
        /// </summary>
        private object FormatSystemId(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Same required-argument rule as FormatSystemId, applied to clientVersion.
        /// </summary>
        private object FormatClientVersion(string value)
        {
            if (value is null)
            {
                throw new global::System.ArgumentNullException(nameof(value));
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// The parameter is a non-nullable enum, so no null check applies. The value goes straight
        /// to the OperatingSystem formatter.
        /// </summary>
        private object FormatOs(global::Dorbeza.Cosmos.OperatingSystem value)
        {
            return _operatingSystemFormatter.Format(value);
        }

        /// <summary>
        /// Optional argument: null is returned unchanged, so the variable is sent as null instead
        /// of being formatted.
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
        /// locale is required, like systemId and clientVersion.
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

        private object FormatUserId(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        /// <summary>
        /// Null passes through as null. A value such as 42 is boxed from int? and handed to the Int
        /// formatter.
        /// </summary>
        private object FormatTimeSinceForeground(int? value)
        {
            if (value is null)
            {
                return value;
            }

            return _intFormatter.Format(value);
        }

        /// <summary>
        /// Explicit interface entry point: the variables are used exactly as given, without the
        /// null checks or formatting that the typed CreateRequest applies.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest(variables);
        }
    }
}
