// The Applications query of the generated client (IApplicationsQuery, registered in
// CosmosApiServiceCollectionExtensions): formats the variables and sends the Applications request
// through the operation executor (ExecuteAsync, Watch).
using System;
using System.Collections.Generic;
using StrawberryShake;

#nullable enable

namespace Dorbeza.Cosmos
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ApplicationsQuery
        : global::Dorbeza.Cosmos.IApplicationsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.IApplicationsResult> _operationExecutor;
        private readonly global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter;

        public ApplicationsQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.IApplicationsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.Cosmos.IApplicationsResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IApplicationsResult>> ExecuteAsync(
            string locale,
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest(locale);

            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IApplicationsResult>> Watch(
            string locale,
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            var request = CreateRequest(locale);

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(
            string locale)
        {
            var variables = new Dictionary<string, object?>();
            variables.Add("locale", FormatLocale(locale));
            return CreateRequest(variables);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(IReadOnlyDictionary<string, object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(ApplicationsQueryDocument.Instance.Hash.Value, "Applications", ApplicationsQueryDocument.Instance, variables, null, global::StrawberryShake.RequestStrategy.Default);
        }

        private object? FormatLocale(
            string? value)
        {
            if (value is null)
            {
                return value;
            }

            return _stringFormatter.Format(value);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?>? variables)
        {
            return CreateRequest(variables);
        }
    }
}
