/*
 * Client for a second GraphQL mutation that sends the same system, client, OS, locale and user
 * values, with the integer variable named timeSinceOpen. The operation text, hash and shared
 * instance come from AnalyticsAppCloseMutationDocument. Both public calls build their request
 * through the typed CreateRequest, which formats each argument and then hands the dictionary to
 * the overload that attaches the document. The formatters are resolved once when the object is
 * built.
 */
using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using StrawberryShake.Serialization;
using StrawberryShake;

namespace Dorbeza.Cosmos
{
    /// <summary>
    /// Holds only the executor and three formatters, so repeated calls share nothing but those
    /// injected services.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "14.0.0.0")]
    public class AnalyticsAppCloseMutation
        : IAnalyticsAppCloseMutation, global::StrawberryShake.IOperationRequestFactory
    {
        /// <summary>
        /// Results arrive typed as IAnalyticsAppCloseResult. Passing null for this service throws
        /// in the constructor.
        /// </summary>
        private readonly global::StrawberryShake.IOperationExecutor<IAnalyticsAppCloseResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _operatingSystemFormatter;
        /// <summary>
        /// Needed only for the nullable timeSinceOpen value.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter;

        public AnalyticsAppCloseMutation(
            global::StrawberryShake.IOperationExecutor<IAnalyticsAppCloseResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // serializerResolver has no null guard of its own. The lookups below dereference it at
            // once.
            _operationExecutor = operationExecutor ?? throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _operatingSystemFormatter = serializerResolver.GetInputValueFormatter("OperatingSystem");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
        }

        /// <summary>
        /// Reports IAnalyticsAppCloseResult to code that uses this object only through
        /// IOperationRequestFactory.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(IAnalyticsAppCloseResult);

        /// <inheritdoc cref="IAnalyticsAppCloseMutation.ExecuteAsync"/>
        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<IAnalyticsAppCloseResult>> ExecuteAsync(string systemId, string clientVersion, global::Dorbeza.Cosmos.OperatingSystem os, string? os_Version, string locale, string? system_Country_Code, string? userId, int? timeSinceOpen, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Any ArgumentNullException raised while building the request ends up in the returned
            // task, because the method is async.
            var request = CreateRequest(systemId, clientVersion, os, os_Version, locale, system_Country_Code, userId, timeSinceOpen);
            return await _operationExecutor.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        }

        /// <inheritdoc cref="IAnalyticsAppCloseMutation.Watch"/>
        public global::System.IObservable<global::StrawberryShake.IOperationResult<IAnalyticsAppCloseResult>> Watch(string systemId, string clientVersion, global::Dorbeza.Cosmos.OperatingSystem os, string? os_Version, string locale, string? system_Country_Code, string? userId, int? timeSinceOpen, global::StrawberryShake.ExecutionStrategy? strategy = null)
        {
            // Builds the request eagerly, so invalid required arguments throw here, not on
            // subscription.
            var request = CreateRequest(systemId, clientVersion, os, os_Version, locale, system_Country_Code, userId, timeSinceOpen);
            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(string systemId, string clientVersion, global::Dorbeza.Cosmos.OperatingSystem os, string? os_Version, string locale, string? system_Country_Code, string? userId, int? timeSinceOpen)
        {
            // Formatting runs in key order and stops at the first null required argument. Keys
            // follow the GraphQL variable spelling, for example os_version for the parameter
            // os_Version.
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
                { "timeSinceOpen", FormatTimeSinceOpen(timeSinceOpen) },
            };

            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            // The hash value doubles as the request id, and the name and document identify which
            // operation the executor sends.
            return new global::StrawberryShake.OperationRequest(
                AnalyticsAppCloseMutationDocument.Instance.Hash.Value,
                "AnalyticsAppClose",
                AnalyticsAppCloseMutationDocument.Instance,
                variables);
        }

        /// <summary>
        /// Throws for null, naming the parameter value, and otherwise formats the string.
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
        /// Enum argument, never null, so it goes to the OperatingSystem formatter without a check.
        /// </summary>
        private object FormatOs(global::Dorbeza.Cosmos.OperatingSystem value)
        {
            return _operatingSystemFormatter.Format(value);
        }

        /// <summary>
        /// Null stays null, so the server receives a null os_version instead of a formatted value.
        /// </summary>
        private object FormatOs_version(string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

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
        /// Null time values pass through. Any other value, for example 15, goes boxed to the Int
        /// formatter.
        /// </summary>
        private object FormatTimeSinceOpen(int? value)
        {
            if (value is null)
            {
                return value;
            }

            return _intFormatter.Format(value);
        }

        /// <summary>
        /// Skips every typed check: the caller's dictionary goes to the request as it is.
        /// </summary>
        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(global::System.Collections.Generic.IReadOnlyDictionary<string, object> variables)
        {
            return CreateRequest(variables);
        }
    }
}
