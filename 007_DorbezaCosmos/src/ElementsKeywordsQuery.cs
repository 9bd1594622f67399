// The ElementsKeywords query of the generated client (IElementsKeywordsQuery, registered in
// CosmosApiServiceCollectionExtensions): formats the variables and sends the ElementsKeywords request
// through the operation executor (ExecuteAsync, Watch).
using System;
using System.Collections.Generic;
using StrawberryShake;

#nullable enable

namespace Dorbeza.Cosmos
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "12.15.2.0")]
    public class ElementsKeywordsQuery
        : global::Dorbeza.Cosmos.IElementsKeywordsQuery
        , global::StrawberryShake.IOperationRequestFactory
    {
        private readonly global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.IElementsKeywordsResult> _operationExecutor;

        public ElementsKeywordsQuery(
            global::StrawberryShake.IOperationExecutor<global::Dorbeza.Cosmos.IElementsKeywordsResult> operationExecutor,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _operationExecutor = operationExecutor ??
                throw new global::System.ArgumentNullException(nameof(operationExecutor));
        }

        Type global::StrawberryShake.IOperationRequestFactory.ResultType => typeof(global::Dorbeza.Cosmos.IElementsKeywordsResult);

        public async global::System.Threading.Tasks.Task<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IElementsKeywordsResult>> ExecuteAsync(
            global::System.Threading.CancellationToken cancellationToken = default)
        {
            var request = CreateRequest();

            return await _operationExecutor.ExecuteAsync(
                request,
                cancellationToken)
                .ConfigureAwait(false);
        }

        public global::System.IObservable<global::StrawberryShake.IOperationResult<global::Dorbeza.Cosmos.IElementsKeywordsResult>> Watch(
            global::System.Nullable<global::StrawberryShake.ExecutionStrategy> strategy = default)
        {
            var request = CreateRequest();

            return _operationExecutor.Watch(request, strategy);
        }

        private global::StrawberryShake.OperationRequest CreateRequest()
        {
            return CreateRequest(null);
        }

        private global::StrawberryShake.OperationRequest CreateRequest(IReadOnlyDictionary<string, object?>? variables)
        {
            return new global::StrawberryShake.OperationRequest(ElementsKeywordsQueryDocument.Instance.Hash.Value, "ElementsKeywords", ElementsKeywordsQueryDocument.Instance, variables, null, global::StrawberryShake.RequestStrategy.Default);
        }

        global::StrawberryShake.OperationRequest global::StrawberryShake.IOperationRequestFactory.Create(IReadOnlyDictionary<string, object?>? variables)
        {
            return CreateRequest();
        }
    }
}
